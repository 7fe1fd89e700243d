/*
 * Describes a skill start with a required skillId and three optional ints, targetIndex,
 * hitTumeIndex and awakeLv, each omitted when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartSkillProto")]
  		public class StartSkillProto : global::ProtoBuf.IExtensible
		{
			
			private int _skillId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int skillId
			{
				get { return _skillId; }
				set { _skillId = value; }
			}
			
			/// <summary>
			/// Because zero is both the default and an unsent value, an index of 0 cannot be told
			/// apart from no target; the reader simply keeps zero.
			/// </summary>
			private int _targetIndex;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int targetIndex
			{
				get { return _targetIndex; }
				set { _targetIndex = value; }
			}
			
			private int _hitTumeIndex;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hitTumeIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int hitTumeIndex
			{
				get { return _hitTumeIndex; }
				set { _hitTumeIndex = value; }
			}
			
			private int _awakeLv;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awakeLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int awakeLv
			{
				get { return _awakeLv; }
				set { _awakeLv = value; }
			}
			/// <summary>
			/// Lazily created store for unknown tags, so fields from a newer schema survive when
			/// this message is read and written again.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
