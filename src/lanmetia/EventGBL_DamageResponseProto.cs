/*
 * Four protobuf-net contracts describe a boss damage round. An entry reply carries a required
 * result plus an optional boss id, damage, current rank, past rank and a text form of the damage.
 * A start reply carries a result, attempt count, time limit and 64-bit seed, a request carries a
 * required damage, optional battle detail and a text damage, and an end reply carries a result,
 * damage, rank and text damage. Each damage value travels twice, as a double and as a string, and
 * nothing here keeps the two in step.
 */
using System;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventDamageEnterResponseProto")]
    public class EventDamageEnterResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = (int)value; }
        }

        /// <summary>
        /// Optional integers and doubles default to 0, and a zero value is left out when written. A
        /// rank of 0 and a missing rank therefore look the same to the reader.
        /// </summary>
        private int _bossId; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = (int)value; }
        }

        private double _damage; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double damage
        {
            get { return _damage; }
            set { _damage = (double)value; }
        }

        private int _rank; [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = (int)value; }
        }

        /// <summary>
        /// A second rank beside the current one. As with the current rank, 0 is not written, so a
        /// reader cannot tell a zero past rank from an unsent one.
        /// </summary>
        private int _historyRank; [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"historyRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]

        public int historyRank
        {
            get { return _historyRank; }
            set { _historyRank = (int)value; }
        }

        /// <summary>
        /// The string starts as the empty string, which equals its declared default. An untouched
        /// value is therefore not written and reads back as the empty string rather than null.
        /// </summary>
        private string _damageBig = ""; [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]

        public string damageBig
        {
            get { return _damageBig; }
            set { _damageBig = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// This has the same layout as the start reply of the timed-round contracts but without the
    /// gold ratio, so the field numbers shift. Here the time limit is 3 and the seed is 4, not 4
    /// and 5, so copying values between the two by tag number would mismatch.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventDamageStartResponseProto")]
    public class EventDamageStartResponseProto : global::ProtoBuf.IExtensible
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

        private int _timeAllowed; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"timeAllowed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int timeAllowed
        {
            get { return _timeAllowed; }
            set { _timeAllowed = (int)value; }
        }

        private long _seed = default(long); [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = (long)value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventDamageEndRequestProto")]
    public class EventDamageEndRequestProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The damage double is the one required member, so it is always written, even as 0. The
        /// string form at field 3 is optional and omitted when empty.
        /// </summary>
        private double _currentDamage; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"currentDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double currentDamage
        {
            get { return _currentDamage; }
            set { _currentDamage = (double)value; }
        }

        /// <summary>
        /// Left null, the battle detail is not serialized and arrives as null.
        /// </summary>
        private BattleDetailInfoProto _battleInfo; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(BattleDetailInfoProto))]
        public BattleDetailInfoProto battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }

        private string _currentDamageBig = ""; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currentDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string currentDamageBig
        {
            get { return _currentDamageBig; }
            set { _currentDamageBig = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The end reply echoes damage and rank as optional members. If only the result is set, the
    /// reader gets 0, 0 and an empty string for them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventDamageEndResponseProto")]
    public class EventDamageEndResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = (int)value; }
        }

        private double _damage; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double damage
        {
            get { return _damage; }
            set { _damage = (double)value; }
        }

        private int _rank; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = (int)value; }
        }
        /// <summary>
        /// The end reply uses field 4 for this string, while the entry reply uses 6 for the same
        /// string. Tag numbers are per message, so each message must keep its own.
        /// </summary>
        private string _damageBig = ""; [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string damageBig
        {
            get { return _damageBig; }
            set { _damageBig = value; }
        }
        /// <summary>
        /// Unknown fields read into this message are kept in the lazily created extension store and
        /// are written back out on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
