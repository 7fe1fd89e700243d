/*
 * Declares a protobuf-net contract with no fields of its own, so every field read from data for
 * this type ends up in the extension object.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "TempleShopConfig")]
	[Serializable]
	public class TempleShopConfig : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
