/*
 * Pairs a goddessId, always written as tag 1, with a plusNum under tag 2 that protobuf-net omits
 * when it is 0. StarAtlasInfoProto holds a list of these entries.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GoddessPlusProto")]
	public class GoddessPlusProto : global::ProtoBuf.IExtensible
	{
		private int _goddessId;
		private int _plusNum;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goddessId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goddessId
		{
			get { return _goddessId; }
			set { _goddessId = value; }
		}
		/// <summary>
		/// Plain varint encoding: plusNum 5 costs two bytes (key 0x10, value 0x05), while a
		/// negative value takes ten value bytes because TwosComplement does not zigzag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plusNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int plusNum
		{
			get { return _plusNum; }
			set { _plusNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
