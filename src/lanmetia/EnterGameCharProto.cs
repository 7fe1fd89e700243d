/*
 * Bundles a large set of values into one protobuf-net message with 80 numbered fields: scalar
 * counters and balances, strings, lists of integers and of sub-messages, and many nested
 * sub-messages. Scalars equal to their default are left out and read back as that default. Null
 * sub-messages are left out and read back as null. Lists are readonly and are filled in place.
 * Fields 1 to 15 use one-byte keys and fields 16 to 80 use two-byte keys, so the numbers affect
 * message size and must not change once both ends depend on them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EnterGameCharProto")]
    public class EnterGameCharProto : IExtensible
    {
        /// <summary>
        /// Field 1 takes the one-byte key 0x08. An id of 0 is not written and cannot be told apart
        /// from a missing one.
        /// </summary>
        private int _cid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cid
        {
            get { return _cid; }
            set { _cid = value; }
        }

        /// <summary>
        /// Starts as "" rather than null, which matches the DefaultValue. A missing field 2 leaves
        /// an empty string, and an empty name is not written.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// False equals the default and is skipped, so a receiver reads false both when false is
        /// sent and when the field is absent.
        /// </summary>
        private bool _isMale;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }

        private int _lv;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        /// <summary>
        /// Varint int under field 5; 0 is left out, like the surrounding integers.
        /// </summary>
        private int _reborns;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }

        /// <summary>
        /// Held as a double; a value of 0 is left off the wire, just like the integer defaults.
        /// </summary>
        private double _exp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _icon;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Unpacked repeated field 8: each integer is written with its own key byte 0x40. Five
        /// values below 128 take ten bytes, and each negative value takes ten bytes on its own.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _honours = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(8, Name = @"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> honours
        {
            // Always the same instance, so callers fill it with Add or empty it with Clear instead
            // of assigning a new list.
            get { return _honours; }
        }

        /// <summary>
        /// Held as a double, while crystal and diamond are ints, so a fractional amount survives
        /// here but could not be carried by those fields.
        /// </summary>
        private double _gold;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        /// <summary>
        /// Field 10 still has a one-byte key, 0x50, because numbers up to 15 fit in one byte
        /// together with the wire type.
        /// </summary>
        private int _crystal;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int crystal
        {
            get { return _crystal; }
            set { _crystal = value; }
        }

        private int _diamond;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// Field 12 has the key 0x60. Values from 0 to 127 then need one value byte, and larger
        /// positive values need two or more.
        /// </summary>
        private int _stamina;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }

        private double _energy;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double energy
        {
            get { return _energy; }
            set { _energy = value; }
        }

        private double _rulemana;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"rulemana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double rulemana
        {
            get { return _rulemana; }
            set { _rulemana = value; }
        }

        /// <summary>
        /// Field 15 is the last field with a one-byte key (0x78); from field 16 on, every key takes
        /// two bytes.
        /// </summary>
        private int _viplevel;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int viplevel
        {
            get { return _viplevel; }
            set { _viplevel = value; }
        }

        /// <summary>
        /// Field 16 is the first whose key needs two bytes, since 16 shifted left by three is 128,
        /// which is past the one-byte limit of 127.
        /// </summary>
        private double _vipexp;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"vipexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double vipexp
        {
            get { return _vipexp; }
            set { _vipexp = value; }
        }

        /// <summary>
        /// getVipFirst and getVipFirstReward are separate flags. Each is written only when true,
        /// and nothing here ties one to the other.
        /// </summary>
        private bool _getVipFirst;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"getVipFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool getVipFirst
        {
            get { return _getVipFirst; }
            set { _getVipFirst = value; }
        }

        private bool _getVipFirstReward;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"getVipFirstReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool getVipFirstReward
        {
            get { return _getVipFirstReward; }
            set { _getVipFirstReward = value; }
        }

        /// <summary>
        /// A nested sub-message that stays null unless it is set or read. A null value writes
        /// nothing, so receivers must check for null before use.
        /// </summary>
        private VipMonthProto _vipMonth;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"vipMonth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public VipMonthProto vipMonth
        {
            get { return _vipMonth; }
            set { _vipMonth = value; }
        }

        /// <summary>
        /// A long varint, so values beyond the int range fit here; a negative value takes ten
        /// bytes.
        /// </summary>
        private long _talent;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long talent
        {
            get { return _talent; }
            set { _talent = value; }
        }

        /// <summary>
        /// arenaToken, damageToken, warriorGold and peakGold are separate int balances under fields
        /// 21 to 24. Each one is left out when it is 0.
        /// </summary>
        private int _arenaToken;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"arenaToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int arenaToken
        {
            get { return _arenaToken; }
            set { _arenaToken = value; }
        }

        private int _damageToken;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"damageToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int damageToken
        {
            get { return _damageToken; }
            set { _damageToken = value; }
        }

        private int _warriorGold;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"warriorGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int warriorGold
        {
            get { return _warriorGold; }
            set { _warriorGold = value; }
        }

        private int _peakGold;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"peakGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int peakGold
        {
            get { return _peakGold; }
            set { _peakGold = value; }
        }

        /// <summary>
        /// A non-null WeaponsProto whose members are all at their defaults is still written, as an
        /// empty length-prefixed record, so the receiver gets an object rather than null.
        /// </summary>
        private WeaponsProto _weapons;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WeaponsProto weapons
        {
            get { return _weapons; }
            set { _weapons = value; }
        }

        /// <summary>
        /// Readonly and never null. Each RetinueProto is written as its own length-prefixed
        /// field-26 record in list order, and reading appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueProto> _retinues = new global::System.Collections.Generic.List<RetinueProto>();
        [global::ProtoBuf.ProtoMember(26, Name = @"retinues", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueProto> retinues
        {
            get { return _retinues; }
        }

        /// <summary>
        /// A separate list from retinues. This class enforces no index or id link between the two.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
        [global::ProtoBuf.ProtoMember(27, Name = @"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
        {
            get { return _retinueFormation; }
        }

        /// <summary>
        /// talentSkillSystem and talentSkill are lists with different element types under fields 28
        /// and 29; their lengths do not have to match.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TalentSystemProto> _talentSkillSystem = new global::System.Collections.Generic.List<TalentSystemProto>();
        [global::ProtoBuf.ProtoMember(28, Name = @"talentSkillSystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TalentSystemProto> talentSkillSystem
        {
            get { return _talentSkillSystem; }
        }

        private readonly global::System.Collections.Generic.List<TalentSkillProto> _talentSkill = new global::System.Collections.Generic.List<TalentSkillProto>();
        [global::ProtoBuf.ProtoMember(29, Name = @"talentSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TalentSkillProto> talentSkill
        {
            get { return _talentSkill; }
        }

        /// <summary>
        /// Like the other lists, these have no setter, so callers change them with Add, Remove or
        /// Clear instead of assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ChallengeInfoProto> _challenges = new global::System.Collections.Generic.List<ChallengeInfoProto>();
        [global::ProtoBuf.ProtoMember(30, Name = @"challenges", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ChallengeInfoProto> challenges
        {
            get { return _challenges; }
        }

        private readonly global::System.Collections.Generic.List<StoreInfoProto> _stores = new global::System.Collections.Generic.List<StoreInfoProto>();
        [global::ProtoBuf.ProtoMember(31, Name = @"stores", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StoreInfoProto> stores
        {
            get { return _stores; }
        }

        /// <summary>
        /// Fields 32 to 39 are each an optional sub-message. After reading, any of them may be
        /// null, independently of the others.
        /// </summary>
        private ArenaProto _arena;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"arena", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ArenaProto arena
        {
            get { return _arena; }
            set { _arena = value; }
        }

        private SecretPlaceInfoProto _secretPlace;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"secretPlace", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SecretPlaceInfoProto secretPlace
        {
            get { return _secretPlace; }
            set { _secretPlace = value; }
        }

        private CardsProto _cards;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CardsProto cards
        {
            get { return _cards; }
            set { _cards = value; }
        }

        private ItemsProto _items;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemsProto items
        {
            get { return _items; }
            set { _items = value; }
        }

        private StagesProto _stages;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public StagesProto stages
        {
            get { return _stages; }
            set { _stages = value; }
        }

        private StageStateBriefProto _stageState;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"stageState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public StageStateBriefProto stageState
        {
            get { return _stageState; }
            set { _stageState = value; }
        }

        private FormationsProto _formations;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"formations", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public FormationsProto formations
        {
            get { return _formations; }
            set { _formations = value; }
        }

        private ContSignProto _contSign;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"contSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ContSignProto contSign
        {
            get { return _contSign; }
            set { _contSign = value; }
        }

        /// <summary>
        /// A long varint. This class does not fix its unit or starting point, and 0 is left out
        /// like the other defaults.
        /// </summary>
        private long _currentTime;
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"currentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long currentTime
        {
            get { return _currentTime; }
            set { _currentTime = value; }
        }

        /// <summary>
        /// Stored apart from currentTime; any difference between the two is left to the reader to
        /// work out.
        /// </summary>
        private long _lastStaminaUseTime;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"lastStaminaUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastStaminaUseTime
        {
            get { return _lastStaminaUseTime; }
            set { _lastStaminaUseTime = value; }
        }

        /// <summary>
        /// Has the same sub-message type as recharge at field 47. Only the field number tells the
        /// two apart on the wire.
        /// </summary>
        private IntValuesProto _guide;
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntValuesProto guide
        {
            get { return _guide; }
            set { _guide = value; }
        }

        private HandBookProto _handbook;
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"handbook", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public HandBookProto handbook
        {
            get { return _handbook; }
            set { _handbook = value; }
        }

        /// <summary>
        /// An int, while gold and exp are doubles, so totals beyond the int range cannot be held
        /// here.
        /// </summary>
        private int _totalRecharge;
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"totalRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalRecharge
        {
            get { return _totalRecharge; }
            set { _totalRecharge = value; }
        }

        /// <summary>
        /// A string kept alongside the double in field 46. Nothing here keeps the two consistent,
        /// and an empty string is not written.
        /// </summary>
        private string _maxbattlePowerBig = "";
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name = @"maxbattlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string maxbattlePowerBig
        {
            get { return _maxbattlePowerBig; }
            set { _maxbattlePowerBig = value; }
        }

        /// <summary>
        /// Independent of field 45; each one is set and sent on its own.
        /// </summary>
        private double _maxbattlePower;
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"maxbattlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double maxbattlePower
        {
            get { return _maxbattlePower; }
            set { _maxbattlePower = value; }
        }

        private IntValuesProto _recharge;
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntValuesProto recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }

        /// <summary>
        /// Fields 48 to 53 are nested sub-messages that default to null. Each is written as a
        /// length-prefixed record only when it is non-null.
        /// </summary>
        private MinerProto _miner;
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name = @"miner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MinerProto miner
        {
            get { return _miner; }
            set { _miner = value; }
        }

        private NormalStageProto _normalstage;
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name = @"normalstage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public NormalStageProto normalstage
        {
            get { return _normalstage; }
            set { _normalstage = value; }
        }

        private NormalStageHangupProto _stagehangup;
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name = @"stagehangup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public NormalStageHangupProto stagehangup
        {
            get { return _stagehangup; }
            set { _stagehangup = value; }
        }

        private MonsterKillInfoProto _kills;
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name = @"kills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MonsterKillInfoProto kills
        {
            get { return _kills; }
            set { _kills = value; }
        }

        private BossInfoProto _bossInfo;
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name = @"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BossInfoProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }

        private FixSoulProto _fixsoul;
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name = @"fixsoul", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public FixSoulProto fixsoul
        {
            get { return _fixsoul; }
            set { _fixsoul = value; }
        }

        /// <summary>
        /// A plain int that sits between the sub-messages at fields 53 and 55; 0 is left out.
        /// </summary>
        private int _soul;
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name = @"soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int soul
        {
            get { return _soul; }
            set { _soul = value; }
        }

        /// <summary>
        /// Fields 55 to 58 are further nested sub-messages. Each one that is null is skipped, and
        /// after reading it stays null if it was absent.
        /// </summary>
        private MysteryCaveProto _mysteryCave;
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name = @"mysteryCave", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MysteryCaveProto mysteryCave
        {
            get { return _mysteryCave; }
            set { _mysteryCave = value; }
        }

        private BlackMarketProto _blackMarket;
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name = @"blackMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BlackMarketProto blackMarket
        {
            get { return _blackMarket; }
            set { _blackMarket = value; }
        }

        /// <summary>
        /// The member name starts with a capital letter, unlike its neighbours. The wire uses only
        /// the number 57, so the casing does not affect encoding.
        /// </summary>
        private MysteryStoneProto _MysteryStone;
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name = @"MysteryStone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MysteryStoneProto MysteryStone
        {
            get { return _MysteryStone; }
            set { _MysteryStone = value; }
        }

        private GambleStoneProto _gambleStone;
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name = @"gambleStone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GambleStoneProto gambleStone
        {
            get { return _gambleStone; }
            set { _gambleStone = value; }
        }

        /// <summary>
        /// An int separate from the MysteryStone sub-message at field 57; this class does not
        /// relate their values.
        /// </summary>
        private int _mysteryStoneOriginal;
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name = @"mysteryStoneOriginal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mysteryStoneOriginal
        {
            get { return _mysteryStoneOriginal; }
            set { _mysteryStoneOriginal = value; }
        }

        /// <summary>
        /// The Name string matches the member name exactly. The wire format stays the same as long
        /// as field number 60 stays.
        /// </summary>
        private GreateSecretPlaceProto _greateSecretPlaceProto;
        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name = @"greateSecretPlaceProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GreateSecretPlaceProto greateSecretPlaceProto
        {
            get { return _greateSecretPlaceProto; }
            set { _greateSecretPlaceProto = value; }
        }

        /// <summary>
        /// Fields 61 to 65 are sub-messages with null defaults. A receiver must check each one
        /// separately before reading its members.
        /// </summary>
        private WantedProto _wantedInfo;
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name = @"wantedInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WantedProto wantedInfo
        {
            get { return _wantedInfo; }
            set { _wantedInfo = value; }
        }

        private LockInfoProto _lockinfo;
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name = @"lockinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public LockInfoProto lockinfo
        {
            get { return _lockinfo; }
            set { _lockinfo = value; }
        }

        private SkillInfoProto _skillInfo;
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name = @"skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillInfoProto skillInfo
        {
            get { return _skillInfo; }
            set { _skillInfo = value; }
        }

        private WishProto _wish;
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name = @"wish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WishProto wish
        {
            get { return _wish; }
            set { _wish = value; }
        }

        private UnionInfoProto _unionInfo;
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name = @"unionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public UnionInfoProto unionInfo
        {
            get { return _unionInfo; }
            set { _unionInfo = value; }
        }

        /// <summary>
        /// Unpacked repeated int at field 66. Each element carries a two-byte key plus its varint
        /// value, so four values below 128 take twelve bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _diamondBought = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(66, Name = @"diamondBought", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> diamondBought
        {
            get { return _diamondBought; }
        }

        private WeaponEnchantChangeProto _enchantChange;
        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name = @"enchantChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WeaponEnchantChangeProto enchantChange
        {
            get { return _enchantChange; }
            set { _enchantChange = value; }
        }

        /// <summary>
        /// Each EnterChatProto element is a length-prefixed record keyed to field 68, and an empty
        /// list adds nothing to the output.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EnterChatProto> _chatInfo = new global::System.Collections.Generic.List<EnterChatProto>();
        [global::ProtoBuf.ProtoMember(68, Name = @"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnterChatProto> chatInfo
        {
            get { return _chatInfo; }
        }

        /// <summary>
        /// TDServerID and TDPlayerID are two ints under fields 69 and 70, each left out when it is
        /// 0.
        /// </summary>
        private int _TDServerID;
        [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name = @"TDServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TDServerID
        {
            get { return _TDServerID; }
            set { _TDServerID = value; }
        }

        private int _TDPlayerID;
        [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name = @"TDPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int TDPlayerID
        {
            get { return _TDPlayerID; }
            set { _TDPlayerID = value; }
        }

        /// <summary>
        /// rules, belief, hardstage and extraProto are nested sub-messages at fields 71 to 74; each
        /// reads back as null when absent.
        /// </summary>
        private RulesProto _rules;
        [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name = @"rules", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RulesProto rules
        {
            get { return _rules; }
            set { _rules = value; }
        }

        private BeliefProto _belief;
        [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name = @"belief", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BeliefProto belief
        {
            get { return _belief; }
            set { _belief = value; }
        }

        private HardStageProto _hardstage;
        [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name = @"hardstage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public HardStageProto hardstage
        {
            get { return _hardstage; }
            set { _hardstage = value; }
        }

        private ExtraProto _extraProto;
        [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name = @"extraProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ExtraProto extraProto
        {
            get { return _extraProto; }
            set { _extraProto = value; }
        }

        /// <summary>
        /// An int; a value of 0 is not written and reads back as 0.
        /// </summary>
        private int _peakArenaPlayerGrade;
        [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name = @"peakArenaPlayerGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int peakArenaPlayerGrade
        {
            get { return _peakArenaPlayerGrade; }
            set { _peakArenaPlayerGrade = value; }
        }

        /// <summary>
        /// Readonly list of RelicProto at field 76. A read appends the decoded elements after any
        /// already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RelicProto> _relics = new global::System.Collections.Generic.List<RelicProto>();
        [global::ProtoBuf.ProtoMember(76, Name = @"relics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RelicProto> relics
        {
            get { return _relics; }
        }

        /// <summary>
        /// A long, unlike most counters here, so values beyond the int range are allowed; negative
        /// values take ten bytes.
        /// </summary>
        private long _relicSpirit;
        [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name = @"relicSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long relicSpirit
        {
            get { return _relicSpirit; }
            set { _relicSpirit = value; }
        }

        private RelicPalaceInfoProto _relicPalaceInfo;
        [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name = @"relicPalaceInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RelicPalaceInfoProto relicPalaceInfo
        {
            get { return _relicPalaceInfo; }
            set { _relicPalaceInfo = value; }
        }

        /// <summary>
        /// An int under field 79; 0 is left out, so a receiver cannot tell a sent zero from a
        /// missing one.
        /// </summary>
        private int _hangupTalentPage;
        [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name = @"hangupTalentPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int hangupTalentPage
        {
            get { return _hangupTalentPage; }
            set { _hangupTalentPage = value; }
        }

        /// <summary>
        /// Field 80 is the highest number used. 80 shifted left by three is 640, and even with the
        /// wire type added the key stays below 16384, so it still fits in two bytes.
        /// </summary>
        private AchievementProto _achievements;
        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name = @"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public AchievementProto achievements
        {
            get { return _achievements; }
            set { _achievements = value; }
        }

        /// <summary>
        /// Buffers any incoming fields numbered outside 1 to 80, so data this class does not
        /// declare is written back out when the message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface member that protobuf-net calls. With createIfMissing true it
        /// creates the store on first use; with false it returns the current store, which stays
        /// null if nothing was buffered.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
