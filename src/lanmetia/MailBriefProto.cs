/*
 * Holds the summary row of one mail as ten optional fields at tags 1 to 10, some scalar, plus one
 * nested RewardProto. protobuf-net reads and writes it purely from the attributes. MailListProto
 * sends these in bulk, while MailProto carries the full mail with a different tag layout for the
 * later fields. The two layouts are therefore not interchangeable on the wire.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MailBriefProto")]
    public class MailBriefProto : IExtensible
    {
        /// <summary>
        /// Every int field here defaults to 0 and is skipped when it holds 0, so an id, type,
        /// sender id or status of 0 looks exactly like an absent field to the receiver.
        /// </summary>
        private int _mailId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }

        /// <summary>
        /// The meaning of each type and status value is not defined in this class; they travel as
        /// raw integers.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _fromId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fromId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int fromId
        {
            get { return _fromId; }
            set { _fromId = value; }
        }

        /// <summary>
        /// Both title and shortDesc default to "", which is never written and comes back as ""
        /// rather than null.
        /// </summary>
        private string _title = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private int _status;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _shortDesc = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"shortDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string shortDesc
        {
            get { return _shortDesc; }
            set { _shortDesc = value; }
        }

        /// <summary>
        /// Stored as a long so values beyond the int range fit; 0 is the default and is omitted.
        /// </summary>
        private long _sendTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long sendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }

        private string _senderName = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string senderName
        {
            get { return _senderName; }
            set { _senderName = value; }
        }

        /// <summary>
        /// This flag at tag 9 is set independently of reward at tag 10; nothing here ties them
        /// together, so callers must not assume that one implies the other.
        /// </summary>
        private bool _hasReward;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"hasReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool hasReward
        {
            get { return _hasReward; }
            set { _hasReward = value; }
        }

        /// <summary>
        /// Null unless tag 10 arrives or is assigned; a null reward writes nothing for this tag.
        /// </summary>
        private RewardProto _reward;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
