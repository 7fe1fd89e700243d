/*
 * Maps a rank position to two integer reward amounts, serialized by protobuf-net as required
 * varint fields 1 to 3. The layout is the same as the skills-challenge rank table, with different
 * reward fields.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "SurvivorTrialRankRewardConfig")]
	[Serializable]
	public class SurvivorTrialRankRewardConfig : IExtensible
	{
		private int _Ranking;

		private int _TalentReward;

		private int _RuleReward;

		private IExtension extensionObject;

		/// <summary>
		/// Ranking is only a stored value. Nothing enforces one row per rank or ranks in order, so
		/// lookups must handle duplicates or gaps.
		/// </summary>
		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "Ranking")]
		public int Ranking
		{
			get
			{
				return this._Ranking;
			}
			set
			{
				this._Ranking = value;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "TalentReward")]
		public int TalentReward
		{
			get
			{
				return this._TalentReward;
			}
			set
			{
				this._TalentReward = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "RuleReward")]
		public int RuleReward
		{
			get
			{
				return this._RuleReward;
			}
			set
			{
				this._RuleReward = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
