/*
 * Carries a boss clear result as a protobuf-net message: result code, stage and rank ids,
 * battleTimes, bossId and bossLevel, gold and exp as doubles, stageTimes, and a repeated ItemProto
 * list. Many member names match StageBossBattleInfoProto, but from field 4 onward the numbers
 * differ, so bytes from one type cannot be read as the other.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageBossClearResultProto")]
    public class StageBossClearResultProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _stageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private int _rankid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankid
        {
            get { return _rankid; }
            set { _rankid = value; }
        }

        /// <summary>
        /// Putting battleTimes at field 4 pushes bossId, bossLevel, gold and exp to fields 5
        /// through 8. If bytes written by StageBossBattleInfoProto were read here, its bossId would
        /// land in battleTimes.
        /// </summary>
        private int _battleTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = value; }
        }

        private int _bossId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        private int _bossLevel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossLevel
        {
            get { return _bossLevel; }
            set { _bossLevel = value; }
        }

        /// <summary>
        /// The gold and exp members default to 0.0 and are dropped from the output when they are
        /// zero.
        /// </summary>
        private double _gold;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        private double _exp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// The stageTimes member is field 9, placed after the two doubles, and item is last at
        /// field 10.
        /// </summary>
        private int _stageTimes;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"stageTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageTimes
        {
            get { return _stageTimes; }
            set { _stageTimes = value; }
        }

        /// <summary>
        /// The list is never null and has no setter. Each incoming ItemProto (tag byte 0x52) is
        /// appended, so merging a second message into the same instance puts its items after those
        /// of the first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _item = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(10, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> item
        {
            get { return _item; }
        }

        /// <summary>
        /// Keeps any field this class does not declare, so those fields are written back out when
        /// the object is re-serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
