/*
 * Returns a single required int result under tag 1. The result is always written, zero included,
 * and the extension hook keeps any unknown fields a newer sender adds so they survive a
 * re-serialize.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PAShopBuyResponseProto")]
  		public class PAShopBuyResponseProto : global::ProtoBuf.IExtensible
		{
			
			private int _result;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int result
			{
				get { return _result; }
				set { _result = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
