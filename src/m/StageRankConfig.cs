/*
 * Holds one rank entry as eleven required protobuf-net fields: an int key, name and icon strings,
 * four integer base values in two sets, and three reward strings numbered 1 to 3. Every property
 * is a direct get and set on its private field, so the class carries data only.
 * ContainingBigStageID is a string rather than an int, so it can hold any text. This class never
 * parses that string or the three reward strings.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "StageRankConfig")]
	[Serializable]
	public class StageRankConfig : IExtensible
	{
		private int _RankID;

		private string _ContainingBigStageID;

		private string _Name;

		private string _Icon;

		private int _DifficultyBase;

		private int _RebornNeededBase;

		private int _DifficultyBaseDMode;

		private int _RebornTimesNeededBaseDMode;

		private string _BonusStarNumReward1;

		private string _BonusStarNumReward2;

		private string _BonusStarNumReward3;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "RankID")]
		public int RankID
		{
			get
			{
				return this._RankID;
			}
			set
			{
				this._RankID = value;
			}
		}

		/// <summary>
		/// Unlike RankID, this ID is a string, so code that compares it with integer IDs has to
		/// convert it first.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = true, Name = "ContainingBigStageID")]
		public string ContainingBigStageID
		{
			get
			{
				return this._ContainingBigStageID;
			}
			set
			{
				this._ContainingBigStageID = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.Default, IsRequired = true, Name = "Name")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
			}
		}

		[ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = true, Name = "Icon")]
		public string Icon
		{
			get
			{
				return this._Icon;
			}
			set
			{
				this._Icon = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "DifficultyBase")]
		public int DifficultyBase
		{
			get
			{
				return this._DifficultyBase;
			}
			set
			{
				this._DifficultyBase = value;
			}
		}

		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "RebornNeededBase")]
		public int RebornNeededBase
		{
			get
			{
				return this._RebornNeededBase;
			}
			set
			{
				this._RebornNeededBase = value;
			}
		}

		/// <summary>
		/// Fields 7 and 8 form a second set alongside 5 and 6, under names ending in DMode. The
		/// class keeps the two sets independent and never falls back from one to the other.
		/// </summary>
		[ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "DifficultyBaseDMode")]
		public int DifficultyBaseDMode
		{
			get
			{
				return this._DifficultyBaseDMode;
			}
			set
			{
				this._DifficultyBaseDMode = value;
			}
		}

		[ProtoMember(8, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "RebornTimesNeededBaseDMode")]
		public int RebornTimesNeededBaseDMode
		{
			get
			{
				return this._RebornTimesNeededBaseDMode;
			}
			set
			{
				this._RebornTimesNeededBaseDMode = value;
			}
		}

		/// <summary>
		/// The three reward strings use separate tags, 9 to 11, rather than a repeated field.
		/// Adding a fourth reward needs a new tag number, such as 12, and a new property.
		/// </summary>
		[ProtoMember(9, DataFormat = DataFormat.Default, IsRequired = true, Name = "BonusStarNumReward1")]
		public string BonusStarNumReward1
		{
			get
			{
				return this._BonusStarNumReward1;
			}
			set
			{
				this._BonusStarNumReward1 = value;
			}
		}

		[ProtoMember(10, DataFormat = DataFormat.Default, IsRequired = true, Name = "BonusStarNumReward2")]
		public string BonusStarNumReward2
		{
			get
			{
				return this._BonusStarNumReward2;
			}
			set
			{
				this._BonusStarNumReward2 = value;
			}
		}

		[ProtoMember(11, DataFormat = DataFormat.Default, IsRequired = true, Name = "BonusStarNumReward3")]
		public string BonusStarNumReward3
		{
			get
			{
				return this._BonusStarNumReward3;
			}
			set
			{
				this._BonusStarNumReward3 = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
