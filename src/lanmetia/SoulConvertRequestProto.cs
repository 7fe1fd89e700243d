/*
 * Sends a conversion request with a required sourceSoulId and two optional ints, targetSoulId and
 * convertNum, that are omitted when zero; only the source id is always written.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoulConvertRequestProto")]
  		public class SoulConvertRequestProto : global::ProtoBuf.IExtensible
		{
			
			private int _sourceSoulId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sourceSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int sourceSoulId
			{
				get { return _sourceSoulId; }
				set { _sourceSoulId = value; }
			}
			
			/// <summary>
			/// Left at zero it is not written, so the receiver cannot tell a deliberate zero from
			/// an omitted target.
			/// </summary>
			private int _targetSoulId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int targetSoulId
			{
				get { return _targetSoulId; }
				set { _targetSoulId = value; }
			}
			
			/// <summary>
			/// The setter accepts any int; a negative count would be sent as a ten-byte varint.
			/// </summary>
			private int _convertNum;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"convertNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
