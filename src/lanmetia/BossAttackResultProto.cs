/*
 * Result of one boss attack as a protobuf-net message, spread over 22 tags: integer and 64-bit
 * fields at tags 1–12, a double at 13, five optional nested messages and three repeated primitive
 * lists. Each scalar equal to its default is left off the wire, and each nested member stays null
 * unless its tag arrives. Each list is filled by appending. Unknown tags are kept in the extension
 * slot, so the message round-trips fields this class does not declare.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BossAttackResultProto")]
    public class BossAttackResultProto : IExtensible
    {
        /// <summary>
        /// Tags 1 to 15 get a one-byte key, so the first fifteen members here are the cheapest to
        /// send.
        /// </summary>
        private int _battleType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }

        private int _bossType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bossType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossType
        {
            get { return _bossType; }
            set { _bossType = value; }
        }

        private int _bossInstId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossInstId
        {
            get { return _bossInstId; }
            set { _bossInstId = value; }
        }

        private int _bossId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        private int _bossLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossLevel
        {
            get { return _bossLevel; }
            set { _bossLevel = value; }
        }

        /// <summary>
        /// bossCurHp, seed and damage are longs written as plain varints, so values beyond the int
        /// range travel without loss; a negative value still costs ten bytes.
        /// </summary>
        private long _bossCurHp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"bossCurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long bossCurHp
        {
            get { return _bossCurHp; }
            set { _bossCurHp = value; }
        }

        private int _attackType;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int attackType
        {
            get { return _attackType; }
            set { _attackType = value; }
        }

        private int _formationId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }

        /// <summary>
        /// requestResult and battleResult are separate int members under tags 9 and 10; a reader
        /// that receives neither sees 0 for both.
        /// </summary>
        private int _requestResult;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"requestResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int requestResult
        {
            get { return _requestResult; }
            set { _requestResult = value; }
        }

        private int _battleResult;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleResult
        {
            get { return _battleResult; }
            set { _battleResult = value; }
        }

        /// <summary>
        /// A seed of 0 is the default and is not written, so a reader sees 0 both for an explicit
        /// zero and for a missing tag 11.
        /// </summary>
        private long _seed;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = value; }
        }

        private long _damage;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        /// <summary>
        /// gold is the only double among the scalars, and as with the rest, an exact 0.0 is not
        /// sent.
        /// </summary>
        private double _gold;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        /// <summary>
        /// Nested message that stays null unless tag 14 arrives; reward, levelupCards, surpriseBoss
        /// and levelStatus follow the same rule, so a reader must null-check each one on its own.
        /// </summary>
        private HeroLevelUpProto _levelupHero;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public HeroLevelUpProto levelupHero
        {
            get { return _levelupHero; }
            set { _levelupHero = value; }
        }

        private BossRewardProto _reward;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BossRewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        /// <summary>
        /// From tag 16 on, each field key takes two bytes rather than one, so these later members
        /// cost one extra byte each when present.
        /// </summary>
        private CardsLevelUpProto _levelupCards;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"levelupCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CardsLevelUpProto levelupCards
        {
            get { return _levelupCards; }
            set { _levelupCards = value; }
        }

        private BossProto _surpriseBoss;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"surpriseBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BossProto surpriseBoss
        {
            get { return _surpriseBoss; }
            set { _surpriseBoss = value; }
        }

        /// <summary>
        /// campAPct is a single int, while eliteAPct just below is a list of ints under a separate
        /// tag; nothing in this class links the two.
        /// </summary>
        private int _campAPct;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"campAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int campAPct
        {
            get { return _campAPct; }
            set { _campAPct = value; }
        }

        /// <summary>
        /// Repeated ints without IsPacked: each element is written with its own tag-19 key, so the
        /// list [5, 0, -1] costs three two-byte keys plus 1, 1 and 10 payload bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(19, Name = @"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> eliteAPct
        {
            get { return _eliteAPct; }
        }

        /// <summary>
        /// expGain holds doubles in the same unpacked form; a 0.0 element inside the list is still
        /// written, unlike a scalar double at its default.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _expGain = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(20, Name = @"expGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<double> expGain
        {
            get { return _expGain; }
        }

        /// <summary>
        /// levelStatus follows two lists in tag order but is a single nested message, and when it
        /// is null, tag 21 is left off the wire.
        /// </summary>
        private LevelStatusProto _levelStatus;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public LevelStatusProto levelStatus
        {
            get { return _levelStatus; }
            set { _levelStatus = value; }
        }

        /// <summary>
        /// Read-only list of longs under tag 22; decoding appends, so reusing an instance without
        /// clearing it collects values from earlier messages.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _testHps = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(22, Name = @"testHps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> testHps
        {
            get { return _testHps; }
        }

        /// <summary>
        /// Each instance owns its own extension slot, which Extensible.GetExtensionObject creates
        /// on first use only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
