/*
 * Wraps a single required int, instanId, as a protobuf-net message; it is always written under tag
 * 1, so even a zero id costs two bytes on the wire, one for the tag and one for the value.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PABattleRequestProto")]
  		public class PABattleRequestProto : global::ProtoBuf.IExtensible
		{
			
			private int _instanId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int instanId
			{
				get { return _instanId; }
				set { _instanId = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
