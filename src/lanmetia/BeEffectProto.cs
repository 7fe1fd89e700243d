/*
 * Carries one effect record through protobuf-net. Six fields are required and always written. The
 * seventh, causeType, is optional and is left off the wire when it is zero. Each property is a
 * plain getter and setter over its backing field, so the class holds no logic beyond its
 * serialization attributes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeEffectProto")]
  		public class BeEffectProto : global::ProtoBuf.IExtensible
		{
			
			/// <summary>
			/// Written with TwosComplement, a plain varint: values 0 to 127 take one byte, while
			/// any negative value takes ten bytes.
			/// </summary>
			private int _targetIndex;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int targetIndex
			{
				get { return _targetIndex; }
				set { _targetIndex = value; }
			}
			
			private int _causeId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"causeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int causeId
			{
				get { return _causeId; }
				set { _causeId = value; }
			}
			
			private int _type;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			
			/// <summary>
			/// The only 64-bit field in this message; it still uses varint encoding, so large or
			/// negative amounts cost up to ten bytes.
			/// </summary>
			private long _damage;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long damage
			{
				get { return _damage; }
				set { _damage = value; }
			}
			
			private bool _die;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"die", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool die
			{
				get { return _die; }
				set { _die = value; }
			}
			
			private int _timing;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"timing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int timing
			{
				get { return _timing; }
				set { _timing = value; }
			}
			
			/// <summary>
			/// IsRequired false plus DefaultValue(0) means a zero is never sent; a reader sees
			/// absence and keeps the field at zero, so the two cases can't be told apart.
			/// </summary>
			private int _causeType;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"causeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int causeType
			{
				get { return _causeType; }
				set { _causeType = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
