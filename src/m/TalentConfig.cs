/*
 * Holds one talent entry as seven required protobuf-net fields: ID, icon, maximum level, name and
 * description text, and two floats named as a base value and a growth value. Properties only store
 * and return values. The class computes nothing from the two floats or the level cap, so any value
 * derived from them is worked out outside this type.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "TalentConfig")]
	[Serializable]
	public class TalentConfig : IExtensible
	{
		private int _ID;

		private string _Icon;

		private int _MaxLevel;

		private string _TalentName;

		private string _TalentDescript;

		private float _PrimaryAttibutes;

		private float _AttributeGrowth;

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

		[ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = true, Name = "Icon")]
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

		/// <summary>
		/// Nothing in this class clamps against MaxLevel; it is a plain stored int, and zero or
		/// negative values are accepted.
		/// </summary>
		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "MaxLevel")]
		public int MaxLevel
		{
			get
			{
				return this._MaxLevel;
			}
			set
			{
				this._MaxLevel = value;
			}
		}

		[ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = true, Name = "TalentName")]
		public string TalentName
		{
			get
			{
				return this._TalentName;
			}
			set
			{
				this._TalentName = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.Default, IsRequired = true, Name = "TalentDescript")]
		public string TalentDescript
		{
			get
			{
				return this._TalentDescript;
			}
			set
			{
				this._TalentDescript = value;
			}
		}

		/// <summary>
		/// Both floats are fixed four-byte fields, so their size in the data does not depend on
		/// their value.
		/// </summary>
		[ProtoMember(6, DataFormat = DataFormat.FixedSize, IsRequired = true, Name = "PrimaryAttibutes")]
		public float PrimaryAttibutes
		{
			get
			{
				return this._PrimaryAttibutes;
			}
			set
			{
				this._PrimaryAttibutes = value;
			}
		}

		[ProtoMember(7, DataFormat = DataFormat.FixedSize, IsRequired = true, Name = "AttributeGrowth")]
		public float AttributeGrowth
		{
			get
			{
				return this._AttributeGrowth;
			}
			set
			{
				this._AttributeGrowth = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
