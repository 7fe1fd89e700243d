/*
 * Carries the state of one owned goddess: a required id plus optional flags, a star level, a name,
 * a skill id and two nested GoddessAbilityProto values. Optional members are skipped while they
 * equal their defaults (false, 0, null or ""). A fresh instance with only id set therefore encodes
 * to just the tag-1 field. OwnGoddessProto lists these and RaiseGoddessResponseProto carries one.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="OwnGoddessDetailProto")]
	public class OwnGoddessDetailProto : global::ProtoBuf.IExtensible
	{
		private int _id;
		/// <summary>
		/// Initializers match each DefaultValue attribute, so a member absent from the wire ends up
		/// the same as one never set; keep each pair in step when changing a default.
		/// </summary>
		private bool _isSummon = default(bool);
		private bool _active = default(bool);
		private int _starLv = default(int);
		private lanmetia.GoddessAbilityProto _curStarLvAbility = null;
		private lanmetia.GoddessAbilityProto _nextStarLvAbility = null;
		private string _name = string.Empty;
		private int _skillId = default(int);

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Bools go out as varint 0 or 1; since false equals the default, only true is ever
		/// written, e.g. isSummon = true costs two bytes (key 0x10, value 0x01).
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSummon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isSummon
		{
			get { return _isSummon; }
			set { _isSummon = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool active
		{
			get { return _active; }
			set { _active = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"starLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int starLv
		{
			get { return _starLv; }
			set { _starLv = value; }
		}
		/// <summary>
		/// Null is the default here, so an unset ability is not sent and both curStarLvAbility and
		/// nextStarLvAbility may be null after a read; check before dereferencing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"curStarLvAbility", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(lanmetia.GoddessAbilityProto))]
		public lanmetia.GoddessAbilityProto curStarLvAbility
		{
			get { return _curStarLvAbility; }
			set { _curStarLvAbility = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nextStarLvAbility", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(lanmetia.GoddessAbilityProto))]
		public lanmetia.GoddessAbilityProto nextStarLvAbility
		{
			get { return _nextStarLvAbility; }
			set { _nextStarLvAbility = value; }
		}

		/// <summary>
		/// Tags need not follow declaration order, but each number must stay unique in the
		/// contract; protobuf-net writes members in tag order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
