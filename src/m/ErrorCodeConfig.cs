/*
 * Maps an int code at tag 1 to a description string at tag 2 as a two-field protobuf-net message.
 * Both fields are required, so a code of 0 is still written. Unknown tags pass through the
 * extension object.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "ErrorCodeConfig")]
	public class ErrorCodeConfig : IExtensible
	{
		private int _ErrorCode;

		private string _Description;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "ErrorCode", DataFormat = DataFormat.TwosComplement)]
		public int ErrorCode
		{
			get
			{
				return this._ErrorCode;
			}
			set
			{
				this._ErrorCode = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "Description", DataFormat = DataFormat.Default)]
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Lazily allocates the unknown-tag store.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
