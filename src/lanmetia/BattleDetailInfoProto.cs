/*
 * Describes one battle as a protobuf-net message: two strings, two 64-bit numbers, several ints
 * and doubles, a version number, and a nested BattlePersonInfoProto under tag 13. The serializer
 * reads and writes each property through its tag and skips any member that still equals its
 * declared default. It keeps unrecognized tags in the extension slot, so they survive a read
 * followed by a write.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BattleDetailInfoProto")]
    public class BattleDetailInfoProto : IExtensible
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a message that omits tag 1 still yields a
        /// non-null value; the setter accepts null, and protobuf-net writes nothing for a null
        /// string.
        /// </summary>
        private string _macAddress = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"macAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string macAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        /// <summary>
        /// TwosComplement writes the long as a plain varint: small positive values take few bytes,
        /// but a negative one is sign-extended and always takes ten.
        /// </summary>
        private long _battleBeginTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long battleBeginTime
        {
            get { return _battleBeginTime; }
            set { _battleBeginTime = value; }
        }

        private long _battleEndTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"battleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long battleEndTime
        {
            get { return _battleEndTime; }
            set { _battleEndTime = value; }
        }

        private int _clickTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"clickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int clickTimes
        {
            get { return _clickTimes; }
            set { _clickTimes = value; }
        }

        private int _enemyId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int enemyId
        {
            get { return _enemyId; }
            set { _enemyId = value; }
        }

        private int _enemyLevel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"enemyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int enemyLevel
        {
            get { return _enemyLevel; }
            set { _enemyLevel = value; }
        }

        private int _battleResult;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleResult
        {
            get { return _battleResult; }
            set { _battleResult = value; }
        }

        private string _description = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// The default of 0.0 means an exact zero is never sent, and a reader that gets no tag 9
        /// also sees 0.0, so zero and absent cannot be told apart.
        /// </summary>
        private double _remainingHP;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"remainingHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double remainingHP
        {
            get { return _remainingHP; }
            set { _remainingHP = value; }
        }

        private double _clickIntervalVariance;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"clickIntervalVariance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double clickIntervalVariance
        {
            get { return _clickIntervalVariance; }
            set { _clickIntervalVariance = value; }
        }

        private double _clickPosDistanceVariance;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"clickPosDistanceVariance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double clickPosDistanceVariance
        {
            get { return _clickPosDistanceVariance; }
            set { _clickPosDistanceVariance = value; }
        }

        /// <summary>
        /// Field numbers must stay unique within this contract, so a new member needs a tag that
        /// none of tags 1 to 13 already uses.
        /// </summary>
        private int _version;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Nested message with a null default: when null, tag 13 is omitted entirely, and a reader
        /// that gets no tag 13 leaves this null, so callers must check it before reading anything
        /// inside it.
        /// </summary>
        private BattlePersonInfoProto _info;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BattlePersonInfoProto info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare; protobuf-net stores them here on
        /// read and writes them back on write, so a newer sender's extra fields pass through this
        /// code unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The serializer reaches this explicit interface implementation through IExtensible, and
        /// code that uses the class directly does not see it; with createIfMissing false it returns
        /// the current slot, which can be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
