/*
 * Holds an int id that is always written and a bool inlay that protobuf-net writes only when it is
 * true. StarAtlasInfoProto keeps a list of these entries.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PosDetailInfoProto")]
	public class PosDetailInfoProto : global::ProtoBuf.IExtensible
	{
		private int _id;
		private bool _inlay = default(bool);

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// A missing tag 2 reads back as false, the same as an explicit false, so the wire never
		/// distinguishes the two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inlay", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool inlay
		{
			get { return _inlay; }
			set { _inlay = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
