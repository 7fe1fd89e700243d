/*
 * Holds a required result code and two repeated lists of IntIntProto pairs for protobuf-net. Both
 * lists start empty and have no setter, so callers fill them with Add, and a decoded message
 * appends into them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneKeyItemsChangeProto")]
  		public class OneKeyItemsChangeProto : global::ProtoBuf.IExtensible
		{
			
			private int _result;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int result
			{
				get { return _result; }
				set { _result = value; }
			}
			
			/// <summary>
			/// Reusing one instance to decode a second message would add to the entries already
			/// present, since the list is only appended to; clear it first or use a new object.
			/// </summary>
			private readonly global::System.Collections.Generic.List<IntIntProto> _idNum = new global::System.Collections.Generic.List<IntIntProto>();
			[global::ProtoBuf.ProtoMember(2, Name=@"idNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<IntIntProto> idNum
			{
				get { return _idNum; }
			}
			
			private readonly global::System.Collections.Generic.List<IntIntProto> _relicItems = new global::System.Collections.Generic.List<IntIntProto>();
			[global::ProtoBuf.ProtoMember(3, Name=@"relicItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<IntIntProto> relicItems
			{
				get { return _relicItems; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
