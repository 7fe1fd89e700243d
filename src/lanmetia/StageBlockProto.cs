/*
 * Declares a protobuf-net message with fifteen fields: three integers, a 64-bit integer, a double,
 * a repeated integer list, and nine optional nested messages such as RewardProto,
 * StageBattleBlockEnemyProto and StageBlockPlayerProto. No field is required, so an instance with
 * every value at its default serializes to an empty message. Any nested message that is null is
 * left out entirely. Decoding fills only the fields present in the input; the rest keep their
 * initializer values.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBlockProto")]
    public class StageBlockProto : pb::IExtensible
    {
        public StageBlockProto() {}

        /// <summary>
        /// Unlike StageBlockBriefProto, index and type here are optional with DefaultValue 0. An
        /// index of 0 or a type of 0 is not written, and the receiver sees it only through its own
        /// defaults.
        /// </summary>
        private int _index = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _contentId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int contentId
        {
            get { return _contentId; }
            set { _contentId = value; }
        }
        /// <summary>
        /// Each nested message field (4, 5, 7, 8 and 10 to 14) is independent and nullable. The
        /// serializer writes whichever ones are set, so any combination, including none, can appear
        /// in the encoded message.
        /// </summary>
        private RewardProto _reward = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private StageBattleBlockEnemyProto _enemy = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StageBattleBlockEnemyProto enemy
        {
            get { return _enemy; }
            set { _enemy = value; }
        }
        /// <summary>
        /// A seed of 0 is omitted, so a receiver cannot distinguish 0 from no seed. Any long still
        /// fits, because a varint carries up to 64 bits in at most ten bytes.
        /// </summary>
        private long _seed = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        private HeroLevelUpProto _levelupHero = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HeroLevelUpProto levelupHero
        {
            get { return _levelupHero; }
            set { _levelupHero = value; }
        }
        private StoryProto _story = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"story", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StoryProto story
        {
            get { return _story; }
            set { _story = value; }
        }
        /// <summary>
        /// A double with DefaultValue 0.0, so under field 9 only a non-zero amount is written.
        /// Fractional values are kept as they are.
        /// </summary>
        private double _emptyBlockExp = default(double);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"emptyBlockExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double emptyBlockExp
        {
            get { return _emptyBlockExp; }
            set { _emptyBlockExp = value; }
        }
        private PvPBriefProto _pvpInfo = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PvPBriefProto pvpInfo
        {
            get { return _pvpInfo; }
            set { _pvpInfo = value; }
        }
        private BossProto _bossInfo = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BossProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }
        private StaminaChangeProto _staminaInfo = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"staminaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StaminaChangeProto staminaInfo
        {
            get { return _staminaInfo; }
            set { _staminaInfo = value; }
        }
        /// <summary>
        /// When set, the whole StageBlockPlayerProto, including its own required playerId, is
        /// nested under field 13. When null, it is skipped.
        /// </summary>
        private StageBlockPlayerProto _playerInfo = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StageBlockPlayerProto playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }
        private LevelStatusProto _levelStatus = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LevelStatusProto levelStatus
        {
            get { return _levelStatus; }
            set { _levelStatus = value; }
        }
        /// <summary>
        /// IsPacked is not set, so each element is written with its own field-15 tag: the list [5,
        /// 10] becomes two tag-and-varint pairs. The readonly list is filled in place on read and
        /// is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(15, Name=@"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> eliteAPct
        {
            get { return _eliteAPct; }
        }
        /// <summary>
        /// Unknown fields end up here, so fields from a peer with a wider schema are passed on when
        /// this instance is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
