/*
 * Stores one equipment resonance row as a protobuf-net message with three required ints at tags 1
 * to 3 and a double at tag 4. Nothing here links the fields or checks their ranges; each keeps
 * exactly what was decoded. Unknown tags are preserved through the extension object.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "EquipmentResonanceConfig")]
	public class EquipmentResonanceConfig : IExtensible
	{
		/// <summary>
		/// ResonanceLevel is an ordinary tagged value. This class does not check duplicate levels
		/// across rows.
		/// </summary>
		private int _ResonanceLevel;

		private int _NeedEquipmentNum;

		private int _RankNeeded;

		/// <summary>
		/// A double, so fractional percentages are kept exactly as they were encoded.
		/// </summary>
		private double _AttributePercentageUp;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "ResonanceLevel", DataFormat = DataFormat.TwosComplement)]
		public int ResonanceLevel
		{
			get
			{
				return this._ResonanceLevel;
			}
			set
			{
				this._ResonanceLevel = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "NeedEquipmentNum", DataFormat = DataFormat.TwosComplement)]
		public int NeedEquipmentNum
		{
			get
			{
				return this._NeedEquipmentNum;
			}
			set
			{
				this._NeedEquipmentNum = value;
			}
		}

		[ProtoMember((int)3, IsRequired = true, Name = "RankNeeded", DataFormat = DataFormat.TwosComplement)]
		public int RankNeeded
		{
			get
			{
				return this._RankNeeded;
			}
			set
			{
				this._RankNeeded = value;
			}
		}

		[ProtoMember((int)4, IsRequired = true, Name = "AttributePercentageUp", DataFormat = DataFormat.TwosComplement)]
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
		/// Creates the unknown-tag store on demand.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
