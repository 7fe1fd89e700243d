/*
 * Returns a rank list for one server: a required serverId, a repeated list of PARankBaseProto
 * entries and an optional playerId.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReturnPARankProto")]
  		public class ReturnPARankProto : global::ProtoBuf.IExtensible
		{
			
			private int _serverId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int serverId
			{
				get { return _serverId; }
				set { _serverId = value; }
			}
			
			/// <summary>
			/// Declared before playerId but numbered 3, so it is written after tag 2; entries keep
			/// their list order, which is the only order the receiver gets.
			/// </summary>
			private readonly global::System.Collections.Generic.List<PARankBaseProto> _rankList = new global::System.Collections.Generic.List<PARankBaseProto>();
			[global::ProtoBuf.ProtoMember(3, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<PARankBaseProto> rankList
			{
				get { return _rankList; }
			}
			
			/// <summary>
			/// Zero is the default and is not sent, so a playerId of 0 and no playerId look the
			/// same to the reader.
			/// </summary>
			private int _playerId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int playerId
			{
				get { return _playerId; }
				set { _playerId = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
