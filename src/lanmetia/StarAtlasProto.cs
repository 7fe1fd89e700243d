/*
 * Wraps a repeated list of StarAtlasInfoProto under tag 1, and SAInlayResponseProto nests this
 * type. Deserialization appends each decoded atlas to the never-null list in wire order.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StarAtlasProto")]
	public class StarAtlasProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly, so the list itself cannot be replaced; callers clear it or add to it instead
		/// of assigning a new one.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lanmetia.StarAtlasInfoProto> _atlases = new global::System.Collections.Generic.List<lanmetia.StarAtlasInfoProto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"atlases", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<lanmetia.StarAtlasInfoProto> atlases
		{
			get { return _atlases; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
