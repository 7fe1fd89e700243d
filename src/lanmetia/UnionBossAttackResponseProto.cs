/*
 * Carries the reply to a union boss attack: a required result code under tag 1 and eight optional
 * members under tags 2 to 9. Those members cover the boss, the damage, sufferHp, union gold,
 * whether the boss is dead, a nested reward, and the string forms damageBig and sufferHpBig. Each
 * optional member has a DefaultValue attribute equal to its initial value, so a member left at
 * zero, false, null or empty is not written and reads back as that same default. A reader cannot
 * tell an unset member from one set explicitly to its default.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossAttackResponseProto")]
    public class UnionBossAttackResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionBossAttackResponseProto() {}
        
        /// <summary>
        /// Required, so it is written even when it is 0, unlike the optional members below.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _bossId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private double _damage;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        private double _sufferHp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sufferHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double sufferHp
        {
            get { return _sufferHp; }
            set { _sufferHp = value; }
        }
        private int _unionGold;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unionGold
        {
            get { return _unionGold; }
            set { _unionGold = value; }
        }
        /// <summary>
        /// False is the default, so a reply with isDead unset and one with isDead set to false look
        /// identical on the wire.
        /// </summary>
        private bool _isDead;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isDead
        {
            get { return _isDead; }
            set { _isDead = value; }
        }
        /// <summary>
        /// A nested message that stays null when the reply carries no reward, so readers must check
        /// for null before using it.
        /// </summary>
        private RewardProto _reward = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// damageBig and sufferHpBig start as empty strings rather than null. Because that equals
        /// their DefaultValue, they are written only once they hold non-empty text.
        /// </summary>
        private string _damageBig = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string damageBig
        {
            get { return _damageBig; }
            set { _damageBig = value; }
        }
        private string _sufferHpBig = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sufferHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sufferHpBig
        {
            get { return _sufferHpBig; }
            set { _sufferHpBig = value; }
        }
        /// <summary>
        /// Keeps fields with tags outside 1 to 9 so they are written back out. It is created lazily
        /// when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
