/*
 * Protobuf-net message contracts for a ranking-reward table. The outer message holds a repeated
 * list of entries, and each entry pairs a required integer rank with an optional reward. Both
 * classes keep an extension object, so fields this contract does not declare survive a read and a
 * later re-write.
 */
using System;
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityRankInfoProto")]
    public class ActivityRankInfoProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills it through the getter
        /// and adds one entry for each field 1 it reads. It is never null. Merging a second payload
        /// into the same instance appends entries rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityRankDetailInfoProto> _detail = new global::System.Collections.Generic.List<ActivityRankDetailInfoProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityRankDetailInfoProto> detail
        {
            get { return _detail; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityRankDetailInfoProto")]
    public class ActivityRankDetailInfoProto : global::ProtoBuf.IExtensible
    {
        private int _rank; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = (int)value; }
        }

        private RewardProto _item; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(RewardProto))]
        public RewardProto item
        {
            get { return _item; }
            set { _item = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
