/*
 * Holds one temple row as four required protobuf-net fields: an int named UseTime, a double belief
 * cost, an int diamond cost and an int produce amount. Properties are direct pass-throughs with no
 * checks. The class does not relate the two costs to each other or to the produce amount.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "TempleConfig")]
	[Serializable]
	public class TempleConfig : IExtensible
	{
		private int _UseTime;

		private double _BeliefPtCost;

		private int _DiamondCost;

		private int _RelicSpiritProduce;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "UseTime")]
		public int UseTime
		{
			get
			{
				return this._UseTime;
			}
			set
			{
				this._UseTime = value;
			}
		}

		/// <summary>
		/// BeliefPtCost is a double while DiamondCost is an int, so the two costs differ in type
		/// and must be converted before they are compared or combined.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "BeliefPtCost")]
		public double BeliefPtCost
		{
			get
			{
				return this._BeliefPtCost;
			}
			set
			{
				this._BeliefPtCost = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "DiamondCost")]
		public int DiamondCost
		{
			get
			{
				return this._DiamondCost;
			}
			set
			{
				this._DiamondCost = value;
			}
		}

		[ProtoMember(4, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "RelicSpiritProduce")]
		public int RelicSpiritProduce
		{
			get
			{
				return this._RelicSpiritProduce;
			}
			set
			{
				this._RelicSpiritProduce = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
