/*
 * Lists the card instance ids of a sale request as one repeated int field in a protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardSoldRequestProto")]
    public class CardSoldRequestProto : IExtensible
    {
        /// <summary>
        /// Read-only and never null. Reading into an instance that already holds ids appends to
        /// them, so use a fresh object for each message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cardInstIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"cardInstIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cardInstIds
        {
            get { return _cardInstIds; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
