/*
 * Describes one equipment source row as a protobuf-net message. An int ID at tag 1 is followed by
 * four required strings at tags 2 to 5. Each string is length-prefixed UTF-8 and passes through
 * the setters unchecked. Unknown tags survive a round trip via the extension object.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "EquipmentSourceConfig")]
	public class EquipmentSourceConfig : IExtensible
	{
		/// <summary>
		/// ID is a plain field. Uniqueness across rows is not enforced by this class.
		/// </summary>
		private int _ID;

		private string _Name;

		/// <summary>
		/// Icon and TipsIcon are separate tags, so a row can set one without the other.
		/// </summary>
		private string _Icon;

		private string _TipsIcon;

		private string _HowToGetIt;

		private IExtension extensionObject;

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

		[ProtoMember((int)2, IsRequired = true, Name = "Name", DataFormat = DataFormat.Default)]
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

		[ProtoMember((int)3, IsRequired = true, Name = "Icon", DataFormat = DataFormat.Default)]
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

		[ProtoMember((int)4, IsRequired = true, Name = "TipsIcon", DataFormat = DataFormat.Default)]
		public string TipsIcon
		{
			get
			{
				return this._TipsIcon;
			}
			set
			{
				this._TipsIcon = value;
			}
		}

		[ProtoMember((int)5, IsRequired = true, Name = "HowToGetIt", DataFormat = DataFormat.Default)]
		public string HowToGetIt
		{
			get
			{
				return this._HowToGetIt;
			}
			set
			{
				this._HowToGetIt = value;
			}
		}

		/// <summary>
		/// Gives protobuf-net the store for any unclaimed tags in this row.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
