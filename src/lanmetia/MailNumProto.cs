/*
 * Packs four mail counters into one protobuf-net message: the total at tag 1, all unread at tag 2,
 * unread system at tag 3 and unread user mail at tag 4, each as a varint.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MailNumProto")]
    public class MailNumProto : IExtensible
    {
        /// <summary>
        /// Any counter equal to 0 matches its default, so it is left out on the wire and decodes as
        /// 0 when the tag is missing.
        /// </summary>
        private int _totalNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }

        private int _unreadNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"unreadNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int unreadNum
        {
            get { return _unreadNum; }
            set { _unreadNum = value; }
        }

        /// <summary>
        /// Each counter is set on its own; no relation, such as the system and user counts adding
        /// up to unreadNum, is enforced here, so consumers must not rely on one.
        /// </summary>
        private int _unreadSystemNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"unreadSystemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int unreadSystemNum
        {
            get { return _unreadSystemNum; }
            set { _unreadSystemNum = value; }
        }

        private int _unreadUserNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"unreadUserNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int unreadUserNum
        {
            get { return _unreadUserNum; }
            set { _unreadUserNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
