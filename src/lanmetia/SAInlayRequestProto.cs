/*
 * Carries three ints for protobuf-net. starId is required and always sent. inlayId and
 * stoneInstId, under tags 2 and 3, are dropped when they are 0 and read back as 0 when missing.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SAInlayRequestProto")]
	public class SAInlayRequestProto : global::ProtoBuf.IExtensible
	{
		private int _starId;
		private int _inlayId;
		private int _stoneInstId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"starId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starId
		{
			get { return _starId; }
			set { _starId = value; }
		}
		/// <summary>
		/// A sender cannot express 0 distinctly from absent for these two ids; e.g. inlayId = 0 and
		/// stoneInstId = 7 encodes as 08 &lt;starId&gt; 18 07 with no tag-2 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inlayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int inlayId
		{
			get { return _inlayId; }
			set { _inlayId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stoneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int stoneInstId
		{
			get { return _stoneInstId; }
			set { _stoneInstId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
