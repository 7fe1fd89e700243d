/*
 * Holds one equipment shine row as a protobuf-net message with two required ints and a double at
 * tags 1 to 3. It only stores values. Unrecognized tags are retained for round-tripping.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "EquipmentShineConfig")]
	public class EquipmentShineConfig : IExtensible
	{
		/// <summary>
		/// Both int fields are varint-encoded, and because they are required, a 0 is written
		/// explicitly.
		/// </summary>
		private int _ShinningLevel;

		private int _TotalApptitude;

		/// <summary>
		/// The only fractional field in this row.
		/// </summary>
		private double _AttributeValueUp;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "ShinningLevel", DataFormat = DataFormat.TwosComplement)]
		public int ShinningLevel
		{
			get
			{
				return this._ShinningLevel;
			}
			set
			{
				this._ShinningLevel = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "TotalApptitude", DataFormat = DataFormat.TwosComplement)]
		public int TotalApptitude
		{
			get
			{
				return this._TotalApptitude;
			}
			set
			{
				this._TotalApptitude = value;
			}
		}

		[ProtoMember((int)3, IsRequired = true, Name = "AttributeValueUp", DataFormat = DataFormat.TwosComplement)]
		public double AttributeValueUp
		{
			get
			{
				return this._AttributeValueUp;
			}
			set
			{
				this._AttributeValueUp = value;
			}
		}

		/// <summary>
		/// Returns the lazily created store for unclaimed tags.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
