/*
 * Response message returning the outcome of an ended battle. It holds a required result, damage
 * and health values given both as doubles and as strings, a finder id, an instanId, a kill count
 * and four optional ItemProto rewards. protobuf-net writes result unconditionally and every other
 * field only when it differs from its default. Zero numbers, false flags, empty strings and null
 * rewards therefore never reach the wire, and each decodes as that default. Tags run from 1 to 15
 * without gaps. They identify fields on the wire, so renumbering or reusing one breaks decoding of
 * messages from the other side.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleEndResponseProto")]
    public class WantedBattleEndResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Required, so tag 1 is written for every message, including result 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private double _newDamage;
        /// <summary>
        /// newDamage and newDamageBig (tag 13) are separate fields. Nothing here keeps them equal,
        /// so a reader must know which of the two the sender fills.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double newDamage
        {
            get { return _newDamage; }
            set { _newDamage = value; }
        }
        private bool _hasShared;
        /// <summary>
        /// A false hasShared is omitted and decodes as false, the same as when the sender never set
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasShared", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool hasShared
        {
            get { return _hasShared; }
            set { _hasShared = value; }
        }
        private double _curHP;
        /// <summary>
        /// curHP and playerCurHP default to 0.0, so a zero value is not sent. Their string forms
        /// sit at tags 14 and 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double curHP
        {
            get { return _curHP; }
            set { _curHP = value; }
        }
        private int _finderId;
        /// <summary>
        /// A finderId of 0 is not sent, so a receiver cannot tell 0 from an absent value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int finderId
        {
            get { return _finderId; }
            set { _finderId = value; }
        }
        private ItemProto _findReward;
        /// <summary>
        /// Each of the four reward fields at tags 6 to 9 is an independent nested ItemProto that
        /// stays null when its tag is absent. Each one must be null-checked on its own, since any
        /// combination of them may be present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"findReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto findReward
        {
            get { return _findReward; }
            set { _findReward = value; }
        }
        private ItemProto _attackReward;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attackReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto attackReward
        {
            get { return _attackReward; }
            set { _attackReward = value; }
        }
        private ItemProto _killReward;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"killReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto killReward
        {
            get { return _killReward; }
            set { _killReward = value; }
        }
        private ItemProto _attendReward;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attendReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto attendReward
        {
            get { return _attendReward; }
            set { _attendReward = value; }
        }
        private int _instanId;
        /// <summary>
        /// Spelled instanId here, as in BossOperateResponseProto, while the requests use instId.
        /// Only tag 10 matters on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"instanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instanId
        {
            get { return _instanId; }
            set { _instanId = value; }
        }
        private double _playerCurHP;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"playerCurHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double playerCurHP
        {
            get { return _playerCurHP; }
            set { _playerCurHP = value; }
        }
        private int _killNum;
        /// <summary>
        /// killNum defaults to 0 and is written only when nonzero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killNum
        {
            get { return _killNum; }
            set { _killNum = value; }
        }
        private string _newDamageBig = string.Empty;
        /// <summary>
        /// Defaults to an empty string. When tag 13 is missing, the field keeps its initializer
        /// value rather than becoming null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"newDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string newDamageBig
        {
            get { return _newDamageBig; }
            set { _newDamageBig = value; }
        }
        private string _curHPBig = string.Empty;
        /// <summary>
        /// Same empty-string rule for tag 14. A receiver reading curHPBig never sees null from
        /// decoding, only an empty string or the sent text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string curHPBig
        {
            get { return _curHPBig; }
            set { _curHPBig = value; }
        }
        private string _playerCurHPBig = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"playerCurHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerCurHPBig
        {
            get { return _playerCurHPBig; }
            set { _playerCurHPBig = value; }
        }

        /// <summary>
        /// Keeps fields with tags this class does not declare, so they survive a decode followed by
        /// a re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
