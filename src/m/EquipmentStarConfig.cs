/*
 * Carries one equipment star row as a protobuf-net message with two required ints and a double at
 * tags 1 to 3. Values are stored as decoded, with no derivation between them. Unknown tags are
 * kept for re-encoding.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "EquipmentStarConfig")]
	public class EquipmentStarConfig : IExtensible
	{
		private int _StarMarkLevel;

		/// <summary>
		/// Varint-encoded: a non-negative count below 128 takes one byte.
		/// </summary>
		private int _TotalStarNeeded;

		private double _AttributePercentageUp;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "StarMarkLevel", DataFormat = DataFormat.TwosComplement)]
		public int StarMarkLevel
		{
			get
			{
				return this._StarMarkLevel;
			}
			set
			{
				this._StarMarkLevel = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "TotalStarNeeded", DataFormat = DataFormat.TwosComplement)]
		public int TotalStarNeeded
		{
			get
			{
				return this._TotalStarNeeded;
			}
			set
			{
				this._TotalStarNeeded = value;
			}
		}

		[ProtoMember((int)3, IsRequired = true, Name = "AttributePercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double AttributePercentageUp
		{
			get
			{
				return this._AttributePercentageUp;
			}
			set
			{
				this._AttributePercentageUp = value;
			}
		}

		/// <summary>
		/// Allocates the extension store only when an unknown tag appears.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
