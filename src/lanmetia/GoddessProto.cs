/*
 * Wraps a repeated list of GoddessDetailProto under tag 1 and nothing else. The whole message is
 * therefore a sequence of length-delimited entries, and an empty list serializes to zero bytes.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GoddessProto")]
	public class GoddessProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly and never null; deserialization appends each decoded detail in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lanmetia.GoddessDetailProto> _details = new global::System.Collections.Generic.List<lanmetia.GoddessDetailProto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"details", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<lanmetia.GoddessDetailProto> details
		{
			get { return _details; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
