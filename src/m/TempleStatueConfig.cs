/*
 * Holds one statue entry as seven required protobuf-net fields: ID, rarity, icon, name and effect
 * strings, and two doubles named as a base value and a per-level value. All properties just store
 * and return their values. The class computes no effect from the two doubles. StatueEffect is a
 * string, so which effect the numbers feed is not decided here.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "TempleStatueConfig")]
	[Serializable]
	public class TempleStatueConfig : IExtensible
	{
		private int _StatueID;

		private int _Rarity;

		private string _Icon;

		private string _StatueName;

		private string _StatueEffect;

		private double _EffectBaseValue;

		private double _EffectLvUpValue;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "StatueID")]
		public int StatueID
		{
			get
			{
				return this._StatueID;
			}
			set
			{
				this._StatueID = value;
			}
		}

		/// <summary>
		/// Rarity is an unbounded int; no range is enforced here.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "Rarity")]
		public int Rarity
		{
			get
			{
				return this._Rarity;
			}
			set
			{
				this._Rarity = value;
			}
		}

		[ProtoMember(3, DataFormat = DataFormat.Default, IsRequired = true, Name = "Icon")]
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

		[ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = true, Name = "StatueName")]
		public string StatueName
		{
			get
			{
				return this._StatueName;
			}
			set
			{
				this._StatueName = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.Default, IsRequired = true, Name = "StatueEffect")]
		public string StatueEffect
		{
			get
			{
				return this._StatueEffect;
			}
			set
			{
				this._StatueEffect = value;
			}
		}

		/// <summary>
		/// Both doubles are raw config values. Nothing here multiplies EffectLvUpValue by a level
		/// or adds it to EffectBaseValue.
		/// </summary>
		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "EffectBaseValue")]
		public double EffectBaseValue
		{
			get
			{
				return this._EffectBaseValue;
			}
			set
			{
				this._EffectBaseValue = value;
			}
		}

		[ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "EffectLvUpValue")]
		public double EffectLvUpValue
		{
			get
			{
				return this._EffectLvUpValue;
			}
			set
			{
				this._EffectLvUpValue = value;
			}
		}

		/// <summary>
		/// Returns the holder for unrecognised fields, created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
