/*
 * Describes a single buff change as five required ints, each always written under tags 1 to 5 even
 * when zero, so every message has all five on the wire.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		/// <summary>
		/// ProtoContract Name sets the message name used in schema output; the binary form depends
		/// only on the tag numbers, so changing a tag breaks peers while renaming the C# property
		/// does not.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuffChangeProto")]
  		public class BuffChangeProto : global::ProtoBuf.IExtensible
		{
			
			private int _buffId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int buffId
			{
				get { return _buffId; }
				set { _buffId = value; }
			}
			
			private int _targetIndex;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int targetIndex
			{
				get { return _targetIndex; }
				set { _targetIndex = value; }
			}
			
			private int _type;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			
			private int _level;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}
			
			/// <summary>
			/// A negative count here would encode as a ten-byte varint, because TwosComplement does
			/// not zigzag.
			/// </summary>
			private int _leftRound;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"leftRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int leftRound
			{
				get { return _leftRound; }
				set { _leftRound = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
