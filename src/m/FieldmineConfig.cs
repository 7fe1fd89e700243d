/*
 * Declares no data properties, so every decoded tag lands in the extension object and is
 * re-emitted unchanged.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "FieldmineConfig")]
	public class FieldmineConfig : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
