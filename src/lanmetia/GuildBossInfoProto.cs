using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildBossInfoProto")]
    public class GuildBossInfoProto : IExtensible
    {
        private int _instId;
        /// <summary>
        /// instId and bossId are separate tags (1 and 2), so one bossId can appear under several
        /// instId values; the class does not check that either is unique.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }

        private int _bossId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _points;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }

        private int _status;
        /// <summary>
        /// status is a raw int with no enum here. Any value, including negatives or values the
        /// reader does not know, is stored unchanged, and 0 is indistinguishable from absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _needGuildLevel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"needGuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int needGuildLevel
        {
            get { return _needGuildLevel; }
            set { _needGuildLevel = value; }
        }

        private bool _hasEnoughPoints;
        /// <summary>
        /// Both bools default to false and are omitted when false, so a sender that never writes
        /// tag 7 or 8 reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"hasEnoughPoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool hasEnoughPoints
        {
            get { return _hasEnoughPoints; }
            set { _hasEnoughPoints = value; }
        }

        private bool _hasReward;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"hasReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool hasReward
        {
            get { return _hasReward; }
            set { _hasReward = value; }
        }

        private int _requiredPoints;
        /// <summary>
        /// requiredPoints sits on tag 9, after the flags, and the three values are written
        /// independently. For example, points of 80 and requiredPoints of 100 can still arrive with
        /// hasEnoughPoints set to true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"requiredPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int requiredPoints
        {
            get { return _requiredPoints; }
            set { _requiredPoints = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
