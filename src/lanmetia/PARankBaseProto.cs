/*
 * Describes one rank entry: only rank is required, and the other six fields are optional with
 * defaults matching their initializers. When writing, protobuf-net skips any optional field still
 * at its default. A reader that finds such a field absent leaves the initializer in place, so
 * zero, false and the empty name round-trip without taking space.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PARankBaseProto")]
  		public class PARankBaseProto : global::ProtoBuf.IExtensible
		{
			
			private int _rank;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rank
			{
				get { return _rank; }
				set { _rank = value; }
			}
			
			/// <summary>
			/// Because the default is zero, a real cid of zero is indistinguishable from an unset
			/// one after a round trip.
			/// </summary>
			private int _cid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int cid
			{
				get { return _cid; }
				set { _cid = value; }
			}
			
			private int _serverId;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int serverId
			{
				get { return _serverId; }
				set { _serverId = value; }
			}
			
			private int _points;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int points
			{
				get { return _points; }
				set { _points = value; }
			}
			
			/// <summary>
			/// Initialized to empty rather than null, so readers of a message without tag 5 still
			/// get a usable string; the initializer and DefaultValue must stay equal, or a value
			/// equal to one would be dropped but read back as the other.
			/// </summary>
			private string _name = "";
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			
			private int _level;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}
			
			private bool _isMale = default(bool);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isMale
			{
				get { return _isMale; }
				set { _isMale = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
