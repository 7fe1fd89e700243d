/*
 * Holds one altar entry as nine required protobuf-net fields: an ID, four strings for the name,
 * prefab, icon and description text, and four integers. Each property passes its value straight to
 * a private field with no checks, and the class runs no logic of its own. StatusID, BuffLevel and
 * BuffDuration sit side by side, but nothing here links them or limits their ranges.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "SurvivorTrialAltarConfig")]
	[Serializable]
	public class SurvivorTrialAltarConfig : IExtensible
	{
		private int _ID;

		private string _Name;

		private string _RelatedPrefabName;

		private string _EffectIcon;

		private string _EffectDescription;

		private int _StatusID;

		private int _BuffLevel;

		private int _BuffDuration;

		private int _EscapeTimeInSecond;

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

		[ProtoMember(3, DataFormat = DataFormat.Default, IsRequired = true, Name = "RelatedPrefabName")]
		public string RelatedPrefabName
		{
			get
			{
				return this._RelatedPrefabName;
			}
			set
			{
				this._RelatedPrefabName = value;
			}
		}

		[ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = true, Name = "EffectIcon")]
		public string EffectIcon
		{
			get
			{
				return this._EffectIcon;
			}
			set
			{
				this._EffectIcon = value;
			}
		}

		[ProtoMember(5, DataFormat = DataFormat.Default, IsRequired = true, Name = "EffectDescription")]
		public string EffectDescription
		{
			get
			{
				return this._EffectDescription;
			}
			set
			{
				this._EffectDescription = value;
			}
		}

		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "StatusID")]
		public int StatusID
		{
			get
			{
				return this._StatusID;
			}
			set
			{
				this._StatusID = value;
			}
		}

		[ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "BuffLevel")]
		public int BuffLevel
		{
			get
			{
				return this._BuffLevel;
			}
			set
			{
				this._BuffLevel = value;
			}
		}

		/// <summary>
		/// Plain int with no unit in its name or code; zero and negative values are stored without
		/// complaint.
		/// </summary>
		[ProtoMember(8, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "BuffDuration")]
		public int BuffDuration
		{
			get
			{
				return this._BuffDuration;
			}
			set
			{
				this._BuffDuration = value;
			}
		}

		/// <summary>
		/// This name states seconds as its unit, while BuffDuration does not, so do not assume the
		/// two fields share a unit.
		/// </summary>
		[ProtoMember(9, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "EscapeTimeInSecond")]
		public int EscapeTimeInSecond
		{
			get
			{
				return this._EscapeTimeInSecond;
			}
			set
			{
				this._EscapeTimeInSecond = value;
			}
		}

		/// <summary>
		/// Unrecognised fields read from data are held here so they are written back out; the
		/// holder is created only on request.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
