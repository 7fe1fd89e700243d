/*
 * Request message that reports an instance id with three health values, each carried twice: as a
 * double under tags 2 to 4 and as a string under tags 6 to 8. It also carries a nested
 * BattleDetailInfoProto under tag 5. protobuf-net always writes instId. Every other member is
 * written only when it differs from its default of 0, null or empty string. Nothing in the class
 * ties a double to its string counterpart, so if a sender fills only one form, the other stays at
 * its default on the receiving side.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleEndRequestProto")]
    public class WantedBattleEndRequestProto : global::ProtoBuf.IExtensible
    {
        private int _instId;
        /// <summary>
        /// Required tag 1, written even when instId is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private double _beforeBattleHP;
        /// <summary>
        /// beforeBattleHP, curHP and playerCurHP default to 0.0. An exact zero is not sent and
        /// decodes as 0.0, the same as an unset field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beforeBattleHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double beforeBattleHP
        {
            get { return _beforeBattleHP; }
            set { _beforeBattleHP = value; }
        }
        private double _curHP;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double curHP
        {
            get { return _curHP; }
            set { _curHP = value; }
        }
        private double _playerCurHP;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerCurHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double playerCurHP
        {
            get { return _playerCurHP; }
            set { _playerCurHP = value; }
        }
        private BattleDetailInfoProto _battleInfo;
        /// <summary>
        /// Nested message. When it is null, tag 5 is omitted entirely and the receiver gets null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BattleDetailInfoProto battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }
        /// <summary>
        /// Initialized to an empty string rather than null, so readers get an empty string when tag
        /// 6 is absent. The matching DefaultValue keeps an empty string off the wire.
        /// </summary>
        private string _beforeBattleHPBig = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"beforeBattleHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string beforeBattleHPBig
        {
            get { return _beforeBattleHPBig; }
            set { _beforeBattleHPBig = value; }
        }
        private string _curHPBig = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string curHPBig
        {
            get { return _curHPBig; }
            set { _curHPBig = value; }
        }
        /// <summary>
        /// Like beforeBattleHPBig and curHPBig, this field is independent of its double
        /// counterpart. Setting playerCurHP does not change it, and the reverse also holds.
        /// </summary>
        private string _playerCurHPBig = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playerCurHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerCurHPBig
        {
            get { return _playerCurHPBig; }
            set { _playerCurHPBig = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
