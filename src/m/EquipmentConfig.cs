/*
 * Holds one equipment configuration row as a protobuf-net message. Each of its 27 public
 * properties wraps a private backing field and carries a ProtoMember tag from 1 to 27. The
 * serializer calls the setters while decoding and reads the getters while encoding, and no
 * property checks or changes a value on the way through. Tags on the wire that no property claims
 * are kept in a lazily created extension object, so a decode followed by an encode writes them
 * back out.
 */
using System;
using ProtoBuf;

namespace m
{
	/// <summary>
	/// The contract Name sets the message name that protobuf-net uses when it emits a schema.
	/// Serializable lets the .NET runtime serializers copy every private field, including
	/// extensionObject.
	/// </summary>
	[Serializable, ProtoContract(Name = "EquipmentConfig")]
	public class EquipmentConfig : IExtensible
	{
		/// <summary>
		/// Backing fields are reached only through their properties and GetExtensionObject, so the
		/// whole wire contract sits on the property attributes.
		/// </summary>
		private int _ID;

		private int _RealID;

		private string _Name;

		private string _ClickEffectPrefabName;

		private int _ItemType;

		private int _NeedCrackNum;

		private int _StartRaise;

		private string _Description;

		private string _Aptitude;

		private int _HP;

		private int _Damage;

		private int _DamageReduction;

		private int _CriticalRate;

		private int _CriticalDamage;

		private int _ParryRate;

		private int _ParryDamage;

		private float _EnchantEffectPercentageCeiling;

		private float _EnchantEffectPercentageFloor;

		private string _SetInfo;

		private string _PeakSetInfo;

		private int _GemSlot1;

		private int _GemSlot2;

		private int _GemSlot3;

		private int _GemSlot4;

		private int _CrackID;

		private string _AwakePowerString;

		private int _AwakeConsumeItemID;

		/// <summary>
		/// Stays null until GetExtensionObject is called with createIfMissing true. protobuf-net
		/// makes that call on meeting a tag that no property claims, and the object then holds
		/// those raw bytes so they can be written again.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Fields are identified on the wire by tag number, not by property name. Renaming a
		/// property does not change the encoding, but renumbering or reusing a tag sends existing
		/// encoded data into the wrong property. IsRequired = true makes the encoder write the
		/// field even when it holds 0.
		/// </summary>
		[ProtoMember((int)1, IsRequired = true, Name = "ID", DataFormat = DataFormat.TwosComplement)]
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

		/// <summary>
		/// TwosComplement writes the int as a plain varint. A value such as 5 takes one byte, but
		/// any negative value is sign-extended to ten bytes.
		/// </summary>
		[ProtoMember((int)2, IsRequired = true, Name = "RealID", DataFormat = DataFormat.TwosComplement)]
		public int RealID
		{
			get
			{
				return this._RealID;
			}
			set
			{
				this._RealID = value;
			}
		}

		/// <summary>
		/// Strings use the default length-prefixed UTF-8 encoding, and the setter accepts null or
		/// an empty value without complaint.
		/// </summary>
		[ProtoMember((int)3, IsRequired = true, Name = "Name", DataFormat = DataFormat.Default)]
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

		[ProtoMember((int)4, IsRequired = true, Name = "ClickEffectPrefabName", DataFormat = DataFormat.Default)]
		public string ClickEffectPrefabName
		{
			get
			{
				return this._ClickEffectPrefabName;
			}
			set
			{
				this._ClickEffectPrefabName = value;
			}
		}

		[ProtoMember((int)5, IsRequired = true, Name = "ItemType", DataFormat = DataFormat.TwosComplement)]
		public int ItemType
		{
			get
			{
				return this._ItemType;
			}
			set
			{
				this._ItemType = value;
			}
		}

		[ProtoMember((int)6, IsRequired = true, Name = "NeedCrackNum", DataFormat = DataFormat.TwosComplement)]
		public int NeedCrackNum
		{
			get
			{
				return this._NeedCrackNum;
			}
			set
			{
				this._NeedCrackNum = value;
			}
		}

		[ProtoMember((int)7, IsRequired = true, Name = "StartRaise", DataFormat = DataFormat.TwosComplement)]
		public int StartRaise
		{
			get
			{
				return this._StartRaise;
			}
			set
			{
				this._StartRaise = value;
			}
		}

		[ProtoMember((int)8, IsRequired = true, Name = "Description", DataFormat = DataFormat.Default)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				this._Description = value;
			}
		}

		[ProtoMember((int)9, IsRequired = true, Name = "Aptitude", DataFormat = DataFormat.Default)]
		public string Aptitude
		{
			get
			{
				return this._Aptitude;
			}
			set
			{
				this._Aptitude = value;
			}
		}

		[ProtoMember((int)10, IsRequired = true, Name = "HP", DataFormat = DataFormat.TwosComplement)]
		public int HP
		{
			get
			{
				return this._HP;
			}
			set
			{
				this._HP = value;
			}
		}

		[ProtoMember((int)11, IsRequired = true, Name = "Damage", DataFormat = DataFormat.TwosComplement)]
		public int Damage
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

		[ProtoMember((int)12, IsRequired = true, Name = "DamageReduction", DataFormat = DataFormat.TwosComplement)]
		public int DamageReduction
		{
			get
			{
				return this._DamageReduction;
			}
			set
			{
				this._DamageReduction = value;
			}
		}

		[ProtoMember((int)13, IsRequired = true, Name = "CriticalRate", DataFormat = DataFormat.TwosComplement)]
		public int CriticalRate
		{
			get
			{
				return this._CriticalRate;
			}
			set
			{
				this._CriticalRate = value;
			}
		}

		[ProtoMember((int)14, IsRequired = true, Name = "CriticalDamage", DataFormat = DataFormat.TwosComplement)]
		public int CriticalDamage
		{
			get
			{
				return this._CriticalDamage;
			}
			set
			{
				this._CriticalDamage = value;
			}
		}

		[ProtoMember((int)15, IsRequired = true, Name = "ParryRate", DataFormat = DataFormat.TwosComplement)]
		public int ParryRate
		{
			get
			{
				return this._ParryRate;
			}
			set
			{
				this._ParryRate = value;
			}
		}

		[ProtoMember((int)16, IsRequired = true, Name = "ParryDamage", DataFormat = DataFormat.TwosComplement)]
		public int ParryDamage
		{
			get
			{
				return this._ParryDamage;
			}
			set
			{
				this._ParryDamage = value;
			}
		}

		/// <summary>
		/// FixedSize writes each float as exactly four bytes, whatever its value, unlike the varint
		/// ints above.
		/// </summary>
		[ProtoMember((int)17, IsRequired = true, Name = "EnchantEffectPercentageCeiling", DataFormat = DataFormat.FixedSize)]
		public float EnchantEffectPercentageCeiling
		{
			get
			{
				return this._EnchantEffectPercentageCeiling;
			}
			set
			{
				this._EnchantEffectPercentageCeiling = value;
			}
		}

		/// <summary>
		/// Ceiling and floor are independent tags, and nothing here requires floor to be at most
		/// ceiling, so a row may carry them in either order.
		/// </summary>
		[ProtoMember((int)18, IsRequired = true, Name = "EnchantEffectPercentageFloor", DataFormat = DataFormat.FixedSize)]
		public float EnchantEffectPercentageFloor
		{
			get
			{
				return this._EnchantEffectPercentageFloor;
			}
			set
			{
				this._EnchantEffectPercentageFloor = value;
			}
		}

		[ProtoMember((int)19, IsRequired = true, Name = "SetInfo", DataFormat = DataFormat.Default)]
		public string SetInfo
		{
			get
			{
				return this._SetInfo;
			}
			set
			{
				this._SetInfo = value;
			}
		}

		[ProtoMember((int)20, IsRequired = true, Name = "PeakSetInfo", DataFormat = DataFormat.Default)]
		public string PeakSetInfo
		{
			get
			{
				return this._PeakSetInfo;
			}
			set
			{
				this._PeakSetInfo = value;
			}
		}

		/// <summary>
		/// The four gem slots are separate scalar tags 21 to 24 rather than one repeated field. A
		/// further slot would need its own property with a tag not yet used.
		/// </summary>
		[ProtoMember((int)21, IsRequired = true, Name = "GemSlot1", DataFormat = DataFormat.TwosComplement)]
		public int GemSlot1
		{
			get
			{
				return this._GemSlot1;
			}
			set
			{
				this._GemSlot1 = value;
			}
		}

		[ProtoMember((int)22, IsRequired = true, Name = "GemSlot2", DataFormat = DataFormat.TwosComplement)]
		public int GemSlot2
		{
			get
			{
				return this._GemSlot2;
			}
			set
			{
				this._GemSlot2 = value;
			}
		}

		[ProtoMember((int)23, IsRequired = true, Name = "GemSlot3", DataFormat = DataFormat.TwosComplement)]
		public int GemSlot3
		{
			get
			{
				return this._GemSlot3;
			}
			set
			{
				this._GemSlot3 = value;
			}
		}

		[ProtoMember((int)24, IsRequired = true, Name = "GemSlot4", DataFormat = DataFormat.TwosComplement)]
		public int GemSlot4
		{
			get
			{
				return this._GemSlot4;
			}
			set
			{
				this._GemSlot4 = value;
			}
		}

		/// <summary>
		/// CrackID and NeedCrackNum are unrelated at this level: each holds whatever the row
		/// carried at tags 25 and 6.
		/// </summary>
		[ProtoMember((int)25, IsRequired = true, Name = "CrackID", DataFormat = DataFormat.TwosComplement)]
		public int CrackID
		{
			get
			{
				return this._CrackID;
			}
			set
			{
				this._CrackID = value;
			}
		}

		[ProtoMember((int)26, IsRequired = true, Name = "AwakePowerString", DataFormat = DataFormat.Default)]
		public string AwakePowerString
		{
			get
			{
				return this._AwakePowerString;
			}
			set
			{
				this._AwakePowerString = value;
			}
		}

		[ProtoMember((int)27, IsRequired = true, Name = "AwakeConsumeItemID", DataFormat = DataFormat.TwosComplement)]
		public int AwakeConsumeItemID
		{
			get
			{
				return this._AwakeConsumeItemID;
			}
			set
			{
				this._AwakeConsumeItemID = value;
			}
		}

		/// <summary>
		/// This is an explicit interface implementation, so it can only be reached through an
		/// IExtensible reference. protobuf-net calls it with false when writing, to append any
		/// stored unknown fields, and with true when reading one.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The field is passed by ref so the helper can allocate the extension once and store
			// it in this instance; later calls reuse that object.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
