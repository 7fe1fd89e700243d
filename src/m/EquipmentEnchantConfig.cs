/*
 * Wraps one enchant configuration row as a protobuf-net message with three required fields: an int
 * at tag 1 and strings at tags 2 and 3. Unrecognized tags are kept in an extension object and
 * written back out on re-encode.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "EquipmentEnchantConfig")]
	public class EquipmentEnchantConfig : IExtensible
	{
		private int _EquipmentEnchantType;

		private string _Icon;

		private string _Description;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "EquipmentEnchantType", DataFormat = DataFormat.TwosComplement)]
		public int EquipmentEnchantType
		{
			get
			{
				return this._EquipmentEnchantType;
			}
			set
			{
				this._EquipmentEnchantType = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "Icon", DataFormat = DataFormat.Default)]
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

		[ProtoMember((int)3, IsRequired = true, Name = "Description", DataFormat = DataFormat.Default)]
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

		/// <summary>
		/// The extension object is created only when decoding meets a tag that none of the three
		/// properties claims.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
