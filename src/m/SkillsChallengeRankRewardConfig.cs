/*
 * Maps a rank position to two integer reward amounts, stored as protobuf-net fields 1 to 3 with
 * plain getters and setters and no checks between them.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "SkillsChallengeRankRewardConfig")]
	[Serializable]
	public class SkillsChallengeRankRewardConfig : IExtensible
	{
		private int _Ranking;

		private int _EquipmentRSReward;

		private int _RetinueRSReward;

		private IExtension extensionObject;

		/// <summary>
		/// All three ints use varint encoding: a small positive value such as 5 takes one byte,
		/// while any negative value takes ten.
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

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "EquipmentRSReward")]
		public int EquipmentRSReward
		{
			get
			{
				return this._EquipmentRSReward;
			}
			set
			{
				this._EquipmentRSReward = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "RetinueRSReward")]
		public int RetinueRSReward
		{
			get
			{
				return this._RetinueRSReward;
			}
			set
			{
				this._RetinueRSReward = value;
			}
		}

		/// <summary>
		/// Unknown fields read from data are kept here; the holder is only created when requested
		/// with createIfMissing true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
