/*
 * Returns the outcome of a fight: a required result, an optional nested PVPResultProto, a
 * read-only rewards list, and four optional counters that default to zero. Member declaration
 * order differs from tag order: rewards is declared second but numbered 7. protobuf-net writes
 * fields in ascending tag order, so the wire order is result, fightInfo, the four counters, then
 * rewards.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PeakFightResultProto")]
  		public class PeakFightResultProto : global::ProtoBuf.IExtensible
		{
			
			private int _result;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int result
			{
				get { return _result; }
				set { _result = value; }
			}
			
			/// <summary>
			/// Null both on a fresh object and after decoding a message without tag 2, so readers
			/// must check it before use.
			/// </summary>
			private PVPResultProto _fightInfo = null;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public PVPResultProto fightInfo
			{
				get { return _fightInfo; }
				set { _fightInfo = value; }
			}
			
			/// <summary>
			/// Tag 7 is the highest number here even though the list is declared early; a decoded
			/// message appends rewards, and an empty list writes no bytes.
			/// </summary>
			private readonly global::System.Collections.Generic.List<ActivityItemProto> _rewards = new global::System.Collections.Generic.List<ActivityItemProto>();
			[global::ProtoBuf.ProtoMember(7, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<ActivityItemProto> rewards
			{
				get { return _rewards; }
			}
			
			/// <summary>
			/// Optional counters at tags 3 to 6 are each dropped when zero, so a zero increase and
			/// an omitted one read back the same.
			/// </summary>
			private int _increaseWarriorGold;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"increaseWarriorGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int increaseWarriorGold
			{
				get { return _increaseWarriorGold; }
				set { _increaseWarriorGold = value; }
			}
			
			private int _curWarriorGold;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curWarriorGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int curWarriorGold
			{
				get { return _curWarriorGold; }
				set { _curWarriorGold = value; }
			}
			
			private int _increasePointsNum;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"increasePointsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int increasePointsNum
			{
				get { return _increasePointsNum; }
				set { _increasePointsNum = value; }
			}
			
			private int _curPoints;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int curPoints
			{
				get { return _curPoints; }
				set { _curPoints = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
