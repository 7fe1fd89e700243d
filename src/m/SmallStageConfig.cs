/*
 * Describes one stage as ten required protobuf-net fields: an ID, three strings and six integers,
 * each passed straight through a property to its backing field. availableEnemyIDList keeps its
 * contents as a single string, and nothing in this class splits or checks it. Values are not
 * related to one another here; for example, nothing ties BossID to the IDs inside the enemy list
 * string. Unknown fields from incoming data survive in the extension object.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "SmallStageConfig")]
	[Serializable]
	public class SmallStageConfig : IExtensible
	{
		private int _ID;

		private string _Name;

		private string _Terrain;

		private string _availableEnemyIDList;

		private int _Progress;

		private int _MonsterLevel;

		private int _BossID;

		private int _ChallengeTimes;

		private int _RelatedDropGroupID;

		private int _CanDropEnergy;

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

		[ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = true, Name = "Name")]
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

		[ProtoMember(3, DataFormat = DataFormat.Default, IsRequired = true, Name = "Terrain")]
		public string Terrain
		{
			get
			{
				return this._Terrain;
			}
			set
			{
				this._Terrain = value;
			}
		}

		/// <summary>
		/// Tag 4, not the lower-case name, decides which bytes fill this property when reading
		/// binary data; the string is stored exactly as given.
		/// </summary>
		[ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = true, Name = "availableEnemyIDList")]
		public string availableEnemyIDList
		{
			get
			{
				return this._availableEnemyIDList;
			}
			set
			{
				this._availableEnemyIDList = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "Progress")]
		public int Progress
		{
			get
			{
				return this._Progress;
			}
			set
			{
				this._Progress = value;
			}
		}

		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "MonsterLevel")]
		public int MonsterLevel
		{
			get
			{
				return this._MonsterLevel;
			}
			set
			{
				this._MonsterLevel = value;
			}
		}

		[ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "BossID")]
		public int BossID
		{
			get
			{
				return this._BossID;
			}
			set
			{
				this._BossID = value;
			}
		}

		[ProtoMember(8, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "ChallengeTimes")]
		public int ChallengeTimes
		{
			get
			{
				return this._ChallengeTimes;
			}
			set
			{
				this._ChallengeTimes = value;
			}
		}

		[ProtoMember(9, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "RelatedDropGroupID")]
		public int RelatedDropGroupID
		{
			get
			{
				return this._RelatedDropGroupID;
			}
			set
			{
				this._RelatedDropGroupID = value;
			}
		}

		/// <summary>
		/// Stored as an int rather than a bool, so it can carry any number; this class attaches no
		/// meaning to particular values.
		/// </summary>
		[ProtoMember(10, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "CanDropEnergy")]
		public int CanDropEnergy
		{
			get
			{
				return this._CanDropEnergy;
			}
			set
			{
				this._CanDropEnergy = value;
			}
		}

		/// <summary>
		/// Returns the holder for unrecognised fields, creating it on demand only when
		/// createIfMissing is true; otherwise it may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
