/*
 * Answers a soul conversion with a required result and five optional ints: the source and target
 * ids, sourceFregmentNum, targetFregmentNum and convertNum. Every optional field defaults to zero
 * and is left off the wire when zero. A response carrying only a result under 128 therefore
 * encodes as two bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoulConvertResponseProto")]
  		public class SoulConvertResponseProto : global::ProtoBuf.IExtensible
		{
			
			private int _result;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int result
			{
				get { return _result; }
				set { _result = value; }
			}
			
			private int _sourceSoulId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sourceSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int sourceSoulId
			{
				get { return _sourceSoulId; }
				set { _sourceSoulId = value; }
			}
			
			/// <summary>
			/// Tags 2 and 3 form a source pair, and tags 4 and 5 a target pair, by naming only; the
			/// class keeps them as independent ints with no link between them.
			/// </summary>
			private int _sourceFregmentNum;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sourceFregmentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int sourceFregmentNum
			{
				get { return _sourceFregmentNum; }
				set { _sourceFregmentNum = value; }
			}
			
			private int _targetSoulId;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int targetSoulId
			{
				get { return _targetSoulId; }
				set { _targetSoulId = value; }
			}
			
			private int _targetFregmentNum;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetFregmentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int targetFregmentNum
			{
				get { return _targetFregmentNum; }
				set { _targetFregmentNum = value; }
			}
			
			/// <summary>
			/// Shares its name with the request's convertNum but sits at tag 6 here rather than tag
			/// 3; tags are per message, so the two do not need to match.
			/// </summary>
			private int _convertNum;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"convertNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int convertNum
			{
				get { return _convertNum; }
				set { _convertNum = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
