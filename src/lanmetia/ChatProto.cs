/*
 * Defines one chat message as a protobuf-net contract: five scalar fields keyed by tags 1 to 5,
 * plus an extension store, so an instance can be written to and read from the protobuf wire
 * format. Every field is optional, so a value equal to its declared default is left off the wire
 * and reads back as that default.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ChatProto")]
    public class ChatProto : IExtensible
    {
        /// <summary>
        /// Tag 1 is a varint under key 0x08. A tabId of 3 encodes as the bytes 08 03, while 0 is
        /// not written at all.
        /// </summary>
        private int _tabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }

        /// <summary>
        /// The initializer is the same empty string as the DefaultValue, so after a round trip an
        /// absent tag 2 and an empty name look the same.
        /// </summary>
        private string _playerName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        private string _content = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// This is a plain varint long, omitted when 0. A negative value would take the full ten
        /// bytes.
        /// </summary>
        private long _sendTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long sendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }

        private int _playerId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Holds fields with unknown tags read from the other side so they can be written back out.
        /// The store is created lazily, and only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
