/*
 * Holds one FamConfig row as a protobuf-net message with seven required fields at tags 1 to 7:
 * five ints, one string and one double. Properties only store and return values, and nothing ties
 * the enemy fields to one another. Unrecognized tags are kept in the extension object and written
 * back on re-encode.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "FamConfig")]
	public class FamConfig : IExtensible
	{
		/// <summary>
		/// FloorID is an ordinary tagged field. Nothing here rejects two rows with the same floor.
		/// </summary>
		private int _FloorID;

		private int _EnemyDifficulty;

		private int _EnemyLevel;

		/// <summary>
		/// AvailableGem is a single string. Any list encoded inside it is not split or parsed by
		/// this class.
		/// </summary>
		private string _AvailableGem;

		private int _EnemyID;

		private int _BossID;

		/// <summary>
		/// Energy is a double, so fractional values are kept as encoded.
		/// </summary>
		private double _Energy;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "FloorID", DataFormat = DataFormat.TwosComplement)]
		public int FloorID
		{
			get
			{
				return this._FloorID;
			}
			set
			{
				this._FloorID = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "EnemyDifficulty", DataFormat = DataFormat.TwosComplement)]
		public int EnemyDifficulty
		{
			get
			{
				return this._EnemyDifficulty;
			}
			set
			{
				this._EnemyDifficulty = value;
			}
		}

		[ProtoMember((int)3, IsRequired = true, Name = "EnemyLevel", DataFormat = DataFormat.TwosComplement)]
		public int EnemyLevel
		{
			get
			{
				return this._EnemyLevel;
			}
			set
			{
				this._EnemyLevel = value;
			}
		}

		[ProtoMember((int)4, IsRequired = true, Name = "AvailableGem", DataFormat = DataFormat.Default)]
		public string AvailableGem
		{
			get
			{
				return this._AvailableGem;
			}
			set
			{
				this._AvailableGem = value;
			}
		}

		[ProtoMember((int)5, IsRequired = true, Name = "EnemyID", DataFormat = DataFormat.TwosComplement)]
		public int EnemyID
		{
			get
			{
				return this._EnemyID;
			}
			set
			{
				this._EnemyID = value;
			}
		}

		[ProtoMember((int)6, IsRequired = true, Name = "BossID", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember((int)7, IsRequired = true, Name = "Energy", DataFormat = DataFormat.TwosComplement)]
		public double Energy
		{
			get
			{
				return this._Energy;
			}
			set
			{
				this._Energy = value;
			}
		}

		/// <summary>
		/// Provides protobuf-net with the lazily created store for unclaimed tags.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
