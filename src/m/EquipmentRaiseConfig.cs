/*
 * Describes one equipment raise row as a protobuf-net message with five required fields at tags 1
 * to 5: four ints and one double multiplier. The class only stores values; no property checks or
 * computes anything. Unrecognized tags survive a round trip through the extension object.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "EquipmentRaiseConfig")]
	public class EquipmentRaiseConfig : IExtensible
	{
		/// <summary>
		/// RaiseID is a plain tagged int. Nothing here enforces that it is unique or that rows
		/// arrive in order.
		/// </summary>
		private int _RaiseID;

		private int _CrackNumNeeded;

		private int _RaiseStoneNum;

		/// <summary>
		/// AttributeMultiplier is the only non-integer field here, so fractional values such as 1.5
		/// keep their precision.
		/// </summary>
		private double _AttributeMultiplier;

		/// <summary>
		/// Required and varint-encoded: a value of 0 is still written, and a negative count would
		/// take ten bytes.
		/// </summary>
		private int _NeedPlayerRebornTimes;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "RaiseID", DataFormat = DataFormat.TwosComplement)]
		public int RaiseID
		{
			get
			{
				return this._RaiseID;
			}
			set
			{
				this._RaiseID = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "CrackNumNeeded", DataFormat = DataFormat.TwosComplement)]
		public int CrackNumNeeded
		{
			get
			{
				return this._CrackNumNeeded;
			}
			set
			{
				this._CrackNumNeeded = value;
			}
		}

		[ProtoMember((int)3, IsRequired = true, Name = "RaiseStoneNum", DataFormat = DataFormat.TwosComplement)]
		public int RaiseStoneNum
		{
			get
			{
				return this._RaiseStoneNum;
			}
			set
			{
				this._RaiseStoneNum = value;
			}
		}

		[ProtoMember((int)4, IsRequired = true, Name = "AttributeMultiplier", DataFormat = DataFormat.TwosComplement)]
		public double AttributeMultiplier
		{
			get
			{
				return this._AttributeMultiplier;
			}
			set
			{
				this._AttributeMultiplier = value;
			}
		}

		[ProtoMember((int)5, IsRequired = true, Name = "NeedPlayerRebornTimes", DataFormat = DataFormat.TwosComplement)]
		public int NeedPlayerRebornTimes
		{
			get
			{
				return this._NeedPlayerRebornTimes;
			}
			set
			{
				this._NeedPlayerRebornTimes = value;
			}
		}

		/// <summary>
		/// The extension store is null until an unknown tag is read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
