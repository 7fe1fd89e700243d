/*
 * Describes a card bag as a protobuf-net message. It holds a cardType number, name and description
 * strings, a repeated list of DrawCardRewardProto entries and one optional weekCard entry. It also
 * holds integer and long settings: lastRecruitTime, freeRecruitTimes, vipLevel, consumeType,
 * consumeOneTime, consumeTenTimes and sureTimes. No property checks its input, so limits such as
 * non-negative amounts are left to whoever builds the message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardBagDetailProto")]
    public class CardBagDetailProto : IExtensible
    {
        private int _cardType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cardType
        {
            get { return _cardType; }
            set { _cardType = value; }
        }

        /// <summary>
        /// Both strings start as "" and are omitted when empty, so a reader never gets null from
        /// cardName or cardDescription unless a caller assigns null.
        /// </summary>
        private string _cardName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cardName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string cardName
        {
            get { return _cardName; }
            set { _cardName = value; }
        }

        private string _cardDescription = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cardDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string cardDescription
        {
            get { return _cardDescription; }
            set { _cardDescription = value; }
        }

        /// <summary>
        /// The list has no setter, so callers add to it or clear it rather than replace it.
        /// Deserializing into an existing instance appends to any entries already present, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrawCardRewardProto> _reward = new global::System.Collections.Generic.List<DrawCardRewardProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DrawCardRewardProto> reward
        {
            get { return _reward; }
        }

        /// <summary>
        /// Sent separately from the reward list as field 5 and null when absent, so code that needs
        /// the week card must null-check this field rather than look in reward.
        /// </summary>
        private DrawCardRewardProto _weekCard;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"weekCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public DrawCardRewardProto weekCard
        {
            get { return _weekCard; }
            set { _weekCard = value; }
        }

        /// <summary>
        /// A long stored as a plain varint; 0 is the default and is not written.
        /// </summary>
        private long _lastRecruitTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"lastRecruitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastRecruitTime
        {
            get { return _lastRecruitTime; }
            set { _lastRecruitTime = value; }
        }

        /// <summary>
        /// Each count or amount from here to field 12 is an int with default 0. A bag whose
        /// consumeOneTime is 0 sends no field 10 and still reads back 0. The class never compares
        /// consumeTenTimes with consumeOneTime.
        /// </summary>
        private int _freeRecruitTimes;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"freeRecruitTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int freeRecruitTimes
        {
            get { return _freeRecruitTimes; }
            set { _freeRecruitTimes = value; }
        }

        private int _vipLevel;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        private int _consumeType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"consumeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int consumeType
        {
            get { return _consumeType; }
            set { _consumeType = value; }
        }

        private int _consumeOneTime;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"consumeOneTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int consumeOneTime
        {
            get { return _consumeOneTime; }
            set { _consumeOneTime = value; }
        }

        private int _consumeTenTimes;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"consumeTenTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int consumeTenTimes
        {
            get { return _consumeTenTimes; }
            set { _consumeTenTimes = value; }
        }

        private int _sureTimes;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"sureTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sureTimes
        {
            get { return _sureTimes; }
            set { _sureTimes = value; }
        }

        /// <summary>
        /// Preserves unknown fields, such as numbers above 12, so a read-then-write cycle keeps
        /// them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
