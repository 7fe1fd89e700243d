/*
 * Carries a type-group number at tag 1 and a repeated list of MailBriefProto summaries at tag 2 in
 * one protobuf-net message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MailListProto")]
    public class MailListProto : IExtensible
    {
        private int _typeGroup;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"typeGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int typeGroup
        {
            get { return _typeGroup; }
            set { _typeGroup = value; }
        }

        /// <summary>
        /// The list is never null and has no setter; decoding appends one entry per tag-2 record,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MailBriefProto> _mailBriefs = new global::System.Collections.Generic.List<MailBriefProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"mailBriefs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MailBriefProto> mailBriefs
        {
            get { return _mailBriefs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
