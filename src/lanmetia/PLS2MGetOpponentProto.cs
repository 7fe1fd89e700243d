/*
 * Holds a serverId that is always written plus four optional members: a playerId, a nested
 * PLOpponentProto and two ints prefixed lastOpp. Ints at 0 and a null opponent are left off the
 * wire. A reader that finds any of them missing leaves it at 0 or null. Name strings here lack the
 * @ prefix used in the other files, which yields the same text.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PLS2MGetOpponentProto")]
	public class PLS2MGetOpponentProto : global::ProtoBuf.IExtensible
	{
		private int _serverId;
		private int _playerId;
		/// <summary>
		/// No initializer, so a new instance has opponent null, matching the
		/// default(PLOpponentProto) attribute; a null value is skipped on write and stays null on
		/// read.
		/// </summary>
		private PLOpponentProto _opponent;
		private int _lastOppServId;
		private int _lastOppId;

		/// <summary>
		/// Tag 1 is required, so serverId is emitted even when 0: key byte 0x08 then value byte
		/// 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serverId
		{
			get { return _serverId; }
			set { _serverId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="opponent", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(PLOpponentProto))]
		public PLOpponentProto opponent
		{
			get { return _opponent; }
			set { _opponent = value; }
		}
		/// <summary>
		/// lastOppServId and lastOppId are separate fields; a payload carrying only one of them
		/// reads the other as 0, which cannot be told apart from a real 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="lastOppServId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int lastOppServId
		{
			get { return _lastOppServId; }
			set { _lastOppServId = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="lastOppId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int lastOppId
		{
			get { return _lastOppId; }
			set { _lastOppId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
