/*
 * Bundles a current and a next total star level, each with a double multiplier, plus an optional
 * nested OwnGoddessProto. curTotalStarLv is required and always written. The other scalars are
 * written only when nonzero, and the nested message only when it is non-null. A reader therefore
 * sees 0, 0.0 or null for anything the sender left at its default.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TotalGoddessAbilityProto")]
	public class TotalGoddessAbilityProto : global::ProtoBuf.IExtensible
	{
		private int _curTotalStarLv;
		private double _curAttributeMulti;
		private int _nextTotalStarLv;

		private double _nextAttributeMulti;
		/// <summary>
		/// When present, this nests the full OwnGoddessProto with its details and formation list,
		/// so the message size grows with the number of owned entries.
		/// </summary>
		private lanmetia.OwnGoddessProto _ownGoddessInfo = null;

		/// <summary>
		/// Required, so tag 1 is always written, even when curTotalStarLv is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"curTotalStarLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curTotalStarLv
		{
			get { return _curTotalStarLv; }
			set { _curTotalStarLv = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curAttributeMulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
		public double curAttributeMulti
		{
			get { return _curAttributeMulti; }
			set { _curAttributeMulti = value; }
		}

		/// <summary>
		/// nextTotalStarLv and nextAttributeMulti are independent fields; a payload can carry one
		/// without the other, and the missing one reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextTotalStarLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int nextTotalStarLv
		{
			get { return _nextTotalStarLv; }
			set { _nextTotalStarLv = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextAttributeMulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
		public double nextAttributeMulti
		{
			get { return _nextAttributeMulti; }
			set { _nextAttributeMulti = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ownGoddessInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(lanmetia.OwnGoddessProto))]
		public lanmetia.OwnGoddessProto ownGoddessInfo
		{
			get { return _ownGoddessInfo; }
			set { _ownGoddessInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
