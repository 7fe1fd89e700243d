/*
 * Holds one guild level row for protobuf-net under nineteen field numbers: level, exp and capacity
 * integers, boss settings, reputation rewards, and then five altar threshold and reward pairs.
 * Each pair is an integer threshold followed by a reward string on the next field number, from 10
 * and 11 through 18 and 19. The class only stores these values: it does not sort the thresholds,
 * does not require them to rise from 1 to 5, and does not parse the reward strings. Unrecognized
 * fields survive a read and rewrite through the extension object.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildRankConfig")]
    public class GuildRankConfig : global::ProtoBuf.IExtensible
    {

        private int _GuildLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildLevel
        {
            get { return _GuildLevel; }
            set { _GuildLevel = value; }
        }
        private int _GuildExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildExp
        {
            get { return _GuildExp; }
            set { _GuildExp = value; }
        }
        private int _GuildCapacity;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GuildCapacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildCapacity
        {
            get { return _GuildCapacity; }
            set { _GuildCapacity = value; }
        }
        private int _OpenBossID;
        /// <summary>
        /// OpenBossID and OpenBossName sit side by side but are set independently, so nothing keeps
        /// the name matching the ID.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"OpenBossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenBossID
        {
            get { return _OpenBossID; }
            set { _OpenBossID = value; }
        }
        private string _OpenBossName;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"OpenBossName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OpenBossName
        {
            get { return _OpenBossName; }
            set { _OpenBossName = value; }
        }
        private int _BossDifficulty;
        /// <summary>
        /// BossDifficulty is a plain integer with no enforced range; any value, including zero or a
        /// negative number, is written as it is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"BossDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossDifficulty
        {
            get { return _BossDifficulty; }
            set { _BossDifficulty = value; }
        }
        private int _BossRewardExp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"BossRewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossRewardExp
        {
            get { return _BossRewardExp; }
            set { _BossRewardExp = value; }
        }
        private int _ChallengeRewardReputation;
        /// <summary>
        /// ChallengeRewardReputation and BossRewardReputation are separate fields 8 and 9, so
        /// either one can be zero while the other is not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"ChallengeRewardReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChallengeRewardReputation
        {
            get { return _ChallengeRewardReputation; }
            set { _ChallengeRewardReputation = value; }
        }
        private int _BossRewardReputation;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"BossRewardReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossRewardReputation
        {
            get { return _BossRewardReputation; }
            set { _BossRewardReputation = value; }
        }
        private int _AltarThreshold1;
        /// <summary>
        /// AltarThreshold1 through AltarThreshold5 are plain ints that are checked against nothing;
        /// a row whose thresholds do not increase still reads and writes without error.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"AltarThreshold1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold1
        {
            get { return _AltarThreshold1; }
            set { _AltarThreshold1 = value; }
        }
        private string _AltarReward1;
        /// <summary>
        /// Each AltarReward string is stored raw. It is tied to its threshold only through names
        /// and adjacent field numbers, so nothing links a reward to its threshold at run time.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"AltarReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward1
        {
            get { return _AltarReward1; }
            set { _AltarReward1 = value; }
        }
        private int _AltarThreshold2;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"AltarThreshold2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold2
        {
            get { return _AltarThreshold2; }
            set { _AltarThreshold2 = value; }
        }
        private string _AltarReward2;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"AltarReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward2
        {
            get { return _AltarReward2; }
            set { _AltarReward2 = value; }
        }
        private int _AltarThreshold3;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"AltarThreshold3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold3
        {
            get { return _AltarThreshold3; }
            set { _AltarThreshold3 = value; }
        }
        private string _AltarReward3;
        /// <summary>
        /// Field 15 is the last number whose key fits in one byte. The key is the number times 8
        /// plus the wire type, here 15 × 8 + 2 = 122 for a length-prefixed string, which is below
        /// 128.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"AltarReward3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward3
        {
            get { return _AltarReward3; }
            set { _AltarReward3 = value; }
        }
        private int _AltarThreshold4;
        /// <summary>
        /// From field 16 on, keys need two bytes: 16 × 8 + 0 = 128 no longer fits in a single
        /// varint byte, so AltarThreshold4 through AltarReward5 each cost one extra byte per
        /// record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"AltarThreshold4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold4
        {
            get { return _AltarThreshold4; }
            set { _AltarThreshold4 = value; }
        }
        private string _AltarReward4;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"AltarReward4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward4
        {
            get { return _AltarReward4; }
            set { _AltarReward4 = value; }
        }
        private int _AltarThreshold5;
        /// <summary>
        /// A threshold of 300 is written as a two-byte varint after its two-byte key, four bytes in
        /// all; a threshold up to 127 needs only one byte for the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"AltarThreshold5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AltarThreshold5
        {
            get { return _AltarThreshold5; }
            set { _AltarThreshold5 = value; }
        }
        private string _AltarReward5;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"AltarReward5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AltarReward5
        {
            get { return _AltarReward5; }
            set { _AltarReward5 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
