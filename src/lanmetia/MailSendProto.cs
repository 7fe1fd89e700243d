/*
 * Carries an outgoing mail as a protobuf-net message: a target id at tag 1, then title and content
 * strings at tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MailSendProto")]
    public class MailSendProto : IExtensible
    {
        /// <summary>
        /// A varint with default 0, so a target id of 0 is not transmitted and is indistinguishable
        /// from a missing value.
        /// </summary>
        private int _targetId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }

        private string _title = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Both strings default to "" and are omitted when empty; no length or content limits are
        /// enforced here.
        /// </summary>
        private string _content = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
