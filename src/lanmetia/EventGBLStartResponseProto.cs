/*
 * Three protobuf-net contracts cover one timed round. A start reply carries a required result plus
 * an optional attempt count, gold ratio, time limit and 64-bit seed. A request carries a required
 * gold total, an optional drop count and optional nested battle detail, and an end reply carries a
 * required result and an optional reward. Every optional member declares a default, and
 * protobuf-net leaves out any member equal to it, so zero numbers and null nested messages are
 * absent on the wire.
 */
using System;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGBLStartResponseProto")]
    public class EventGBLStartResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = (int)value; }
        }

        private int _battleTimes; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = (int)value; }
        }

        private int _GoldRatio; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"GoldRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int GoldRatio
        {
            get { return _GoldRatio; }
            set { _GoldRatio = (int)value; }
        }

        private int _timeAllowed; [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"timeAllowed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int timeAllowed
        {
            get { return _timeAllowed; }
            set { _timeAllowed = (int)value; }
        }

        /// <summary>
        /// The seed is a long, so values beyond the int range survive. Its explicit zero start
        /// matches its declared default, so a seed of 0 is never written and the receiver also
        /// reads 0 for a missing seed.
        /// </summary>
        private long _seed = default(long); [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = (long)value; }
        }

        /// <summary>
        /// The extension object starts null. Protobuf-net asks for it with createIfMissing true
        /// when a payload carries field numbers this contract does not declare, and keeps those
        /// fields for re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGBLEndRequestProto")]
    public class EventGBLEndRequestProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The gold total is the only required member of this request and is always written, even
        /// when 0. It is a double rather than an int.
        /// </summary>
        private double _currentGolds; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"currentGolds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double currentGolds
        {
            get { return _currentGolds; }
            set { _currentGolds = (double)value; }
        }

        private int _dropNum; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dropNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int dropNum
        {
            get { return _dropNum; }
            set { _dropNum = (int)value; }
        }

        /// <summary>
        /// A null battle detail matches the declared default and is not serialized, so the receiver
        /// gets null and must check before use.
        /// </summary>
        private BattleDetailInfoProto _battleInfo; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(BattleDetailInfoProto))]
        public BattleDetailInfoProto battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventGBLEndResponseProto")]
    public class EventGBLEndResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = (int)value; }
        }

        /// <summary>
        /// The reward is optional. When left null it is omitted, so a reader must handle a null
        /// reward even when the result is set.
        /// </summary>
        private RewardProto _reward; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(RewardProto))]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
