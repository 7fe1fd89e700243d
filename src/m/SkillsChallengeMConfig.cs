/*
 * Holds one row of configuration as seven values that protobuf-net reads and writes under fixed
 * field tags 1 to 7, with a getter and setter over each private backing field. The class does no
 * validation or computation of its own. Strings go out length-prefixed, the three floats as fixed
 * four-byte values and the two ints as varints. Fields the contract does not know are kept in the
 * extension object, so reading and then writing the same data does not drop them.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "SkillsChallengeMConfig")]
	[Serializable]
	public class SkillsChallengeMConfig : IExtensible
	{
		private int _ID;

		private string _Name;

		private string _PrefabName;

		private float _ScaleRate;

		private float _Hp;

		private float _Damage;

		private int _BeforeAttackTime;

		private IExtension extensionObject;

		/// <summary>
		/// Tag numbers, not property names, identify fields in binary data, so renumbering a member
		/// breaks the reading of data already written.
		/// </summary>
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

		[ProtoMember(3, DataFormat = DataFormat.Default, IsRequired = true, Name = "PrefabName")]
		public string PrefabName
		{
			get
			{
				return this._PrefabName;
			}
			set
			{
				this._PrefabName = value;
			}
		}

		/// <summary>
		/// FixedSize makes every float take four bytes whatever its value; 1.5 and 0 cost the same.
		/// </summary>
		[ProtoMember(4, DataFormat = DataFormat.FixedSize, IsRequired = true, Name = "ScaleRate")]
		public float ScaleRate
		{
			get
			{
				return this._ScaleRate;
			}
			set
			{
				this._ScaleRate = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.FixedSize, IsRequired = true, Name = "Hp")]
		public float Hp
		{
			get
			{
				return this._Hp;
			}
			set
			{
				this._Hp = value;
			}
		}

		[ProtoMember(6, DataFormat = DataFormat.FixedSize, IsRequired = true, Name = "Damage")]
		public float Damage
		{
			get
			{
				return this._Damage;
			}
			set
			{
				this._Damage = value;
			}
		}

		[ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "BeforeAttackTime")]
		public int BeforeAttackTime
		{
			get
			{
				return this._BeforeAttackTime;
			}
			set
			{
				this._BeforeAttackTime = value;
			}
		}

		/// <summary>
		/// protobuf-net calls this to store or fetch unknown fields; the object is created lazily,
		/// only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
