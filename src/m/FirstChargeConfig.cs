/*
 * Has no data properties: all decoded tags are held only in the extension object and written back
 * on encode.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "FirstChargeConfig")]
	public class FirstChargeConfig : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
