/*
 * Serializes one player entry with protobuf-net. playerId under tag 1 is always written. name and
 * blessTimes, under tags 2 and 3, are written only when they differ from their defaults, so a
 * reader gets "" and 0 for any that are missing.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BlessPlayerProto")]
	public class BlessPlayerProto : global::ProtoBuf.IExtensible
	{
		private int _playerId;
		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""), so an empty name is not sent and a
		/// message without tag 2 still yields "" rather than null.
		/// </summary>
		private string _name = string.Empty;
		private int _blessTimes;

		/// <summary>
		/// Wire identity is the tag number, not the property name or the Name text; changing 1, 2
		/// or 3 breaks compatibility with peers, while renaming the property does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"blessTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int blessTimes
		{
			get { return _blessTimes; }
			set { _blessTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
