/*
 * Reports a claimed mail as a protobuf-net message: a type-group number at tag 1, the mail id at
 * tag 2 and an optional nested RewardProto at tag 3.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MailGottenProto")]
    public class MailGottenProto : IExtensible
    {
        /// <summary>
        /// typeGroup and mailId are varints defaulting to 0, so a value of 0 is omitted and reads
        /// back as 0.
        /// </summary>
        private int _typeGroup;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int typeGroup
        {
            get { return _typeGroup; }
            set { _typeGroup = value; }
        }

        private int _mailId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }

        /// <summary>
        /// Left null when tag 3 is absent, so code reading a decoded message should check it before
        /// use.
        /// </summary>
        private RewardProto _reward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
