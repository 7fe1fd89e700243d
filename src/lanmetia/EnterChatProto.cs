/*
 * Declares two chat contracts. EnterChatProto carries a required tab id together with the list of
 * ChatProto messages for that tab. SendChatResponseProto carries only a required result code. Each
 * ChatProto is nested as its own length-delimited submessage under tag 2.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EnterChatProto")]
    public class EnterChatProto : global::ProtoBuf.IExtensible
    {
        public EnterChatProto() {}
        
        /// <summary>
        /// Because IsRequired is true, tag 1 is written even when the id is 0, as the bytes 08 00.
        /// </summary>
        private int _tabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }
        /// <summary>
        /// The list is read-only and created up front, so it is never null. protobuf-net fills it
        /// through the getter, appending one ChatProto for each tag 2 entry it decodes, in wire
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ChatProto> _chatInfo = new global::System.Collections.Generic.List<ChatProto>();
        [global::ProtoBuf.ProtoMember(2, Name="chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ChatProto> chatInfo
        {
            get { return _chatInfo; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SendChatResponseProto")]
    public class SendChatResponseProto : global::ProtoBuf.IExtensible
    {
        public SendChatResponseProto() {}
        
        /// <summary>
        /// The result is written on every send, including a result of 0, so a receiver always finds
        /// tag 1.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
