/*
 * Groups owned goddess entries with an int list and a flag. details and formationList are repeated
 * members filled by appending. freeBless is written only when it is true.
 * GoddessSetFormResponseProto and TotalGoddessAbilityProto both nest this type.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="OwnGoddessProto")]
	public class OwnGoddessProto : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<lanmetia.OwnGoddessDetailProto> _details = new global::System.Collections.Generic.List<lanmetia.OwnGoddessDetailProto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"details", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<lanmetia.OwnGoddessDetailProto> details
		{
			get { return _details; }
		}
		/// <summary>
		/// Not packed, so each int gets its own key: formationList [3, 5] encodes as 10 03 10 05;
		/// the list keeps wire order and may hold duplicates since nothing here checks them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _formationList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"formationList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> formationList
		{
			get { return _formationList; }
		}

		/// <summary>
		/// Declared after the lists yet tagged 3; the position of a member in the class has no
		/// effect on the wire.
		/// </summary>
		private bool _freeBless = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"freeBless", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
		public bool freeBless
		{
			get { return _freeBless; }
			set { _freeBless = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
