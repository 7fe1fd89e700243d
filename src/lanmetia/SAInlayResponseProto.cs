/*
 * Combines a required int result, two optional ints and an optional nested StarAtlasProto that
 * holds the full atlas list. Each optional int is skipped when it is 0, and the nested message is
 * skipped when it is null. A payload with just result therefore decodes to stoneId 0,
 * originalStoneNum 0 and allStarAtlasInfo null.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SAInlayResponseProto")]
	public class SAInlayResponseProto : global::ProtoBuf.IExtensible
	{
		private int _result;
		private int _stoneId;
		private int _originalStoneNum;
		/// <summary>
		/// Holds a whole StarAtlasProto, so its size on the wire grows with every
		/// StarAtlasInfoProto and their nested lists; it is length-prefixed as a single tag-4
		/// field.
		/// </summary>
		private lanmetia.StarAtlasProto _allStarAtlasInfo = null;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int stoneId
		{
			get { return _stoneId; }
			set { _stoneId = value; }
		}
		/// <summary>
		/// Negative values are valid for int but cost ten bytes each under TwosComplement;
		/// nonnegative values below 128 take one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"originalStoneNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int originalStoneNum
		{
			get { return _originalStoneNum; }
			set { _originalStoneNum = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"allStarAtlasInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(lanmetia.StarAtlasProto))]
		public lanmetia.StarAtlasProto allStarAtlasInfo
		{
			get { return _allStarAtlasInfo; }
			set { _allStarAtlasInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
