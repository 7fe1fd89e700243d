/*
 * Carries one equipment level row as a protobuf-net message. An int level at tag 1 is followed by
 * two doubles and an int gold count, all marked required so that zero values are still written.
 * Unknown tags pass through the extension object.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "EquipmentLevelConfig")]
	public class EquipmentLevelConfig : IExtensible
	{
		private int _Level;

		/// <summary>
		/// The two doubles and NeedGoldNum are stored independently. No property derives one from
		/// another, so each holds exactly what the encoded row carried.
		/// </summary>
		private double _HundredNeedGoldNum;

		private double _NeedGoldNumMultiplier;

		private int _NeedGoldNum;

		private IExtension extensionObject;

		/// <summary>
		/// Level is an ordinary field, not a key, so two instances with the same Level are not
		/// distinguished or rejected here.
		/// </summary>
		[ProtoMember((int)1, IsRequired = true, Name = "Level", DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				this._Level = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "HundredNeedGoldNum", DataFormat = DataFormat.TwosComplement)]
		public double HundredNeedGoldNum
		{
			get
			{
				return this._HundredNeedGoldNum;
			}
			set
			{
				this._HundredNeedGoldNum = value;
			}
		}

		[ProtoMember((int)3, IsRequired = true, Name = "NeedGoldNumMultiplier", DataFormat = DataFormat.TwosComplement)]
		public double NeedGoldNumMultiplier
		{
			get
			{
				return this._NeedGoldNumMultiplier;
			}
			set
			{
				this._NeedGoldNumMultiplier = value;
			}
		}

		[ProtoMember((int)4, IsRequired = true, Name = "NeedGoldNum", DataFormat = DataFormat.TwosComplement)]
		public int NeedGoldNum
		{
			get
			{
				return this._NeedGoldNum;
			}
			set
			{
				this._NeedGoldNum = value;
			}
		}

		/// <summary>
		/// Lazily allocates the store for unclaimed tags, as in the other contracts.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
