/*
 * Describes one trial as six required protobuf-net fields: an ID, three ID lists each held as one
 * string, an int difficulty and a float multiplier. Properties are plain pass-throughs. The list
 * strings are never split or checked here, so an empty or malformed string is stored as is.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "SurvivorTrialConfig")]
	[Serializable]
	public class SurvivorTrialConfig : IExtensible
	{
		private int _ID;

		private string _BossIDList;

		private string _PrefixIDList;

		private string _AddtiveSkillIDList;

		private int _difficulty;

		private float _talentMultiple;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "ID")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = true, Name = "BossIDList")]
		public string BossIDList
		{
			get
			{
				return this._BossIDList;
			}
			set
			{
				this._BossIDList = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.Default, IsRequired = true, Name = "PrefixIDList")]
		public string PrefixIDList
		{
			get
			{
				return this._PrefixIDList;
			}
			set
			{
				this._PrefixIDList = value;
			}
		}

		/// <summary>
		/// Property and wire names are used as spelled. Binary reads match tag 4, not this name.
		/// </summary>
		[ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = true, Name = "AddtiveSkillIDList")]
		public string AddtiveSkillIDList
		{
			get
			{
				return this._AddtiveSkillIDList;
			}
			set
			{
				this._AddtiveSkillIDList = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "difficulty")]
		public int difficulty
		{
			get
			{
				return this._difficulty;
			}
			set
			{
				this._difficulty = value;
			}
		}

		/// <summary>
		/// As a four-byte fixed float, a multiplier such as 1.5 round-trips exactly, while 1.1
		/// comes back as the nearest float, about 1.10000002.
		/// </summary>
		[ProtoMember(6, DataFormat = DataFormat.FixedSize, IsRequired = true, Name = "talentMultiple")]
		public float talentMultiple
		{
			get
			{
				return this._talentMultiple;
			}
			set
			{
				this._talentMultiple = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
