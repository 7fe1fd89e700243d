/*
 * Defines a protobuf-net reply that pairs an int result, field 1, with a repeated list of
 * CardBagDetailProto entries, field 2. Fields with numbers this contract does not declare are kept
 * in the extension object, so writing the instance again preserves them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EnterStoreResponseProto")]
    public class EnterStoreResponseProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// Written as a plain varint, so a negative result takes ten bytes; a result of 0 matches
        /// the default, is left off the wire and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// There is no setter, so protobuf-net appends decoded entries to this list, which is
        /// created with the instance and is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CardBagDetailProto> _cardBag = new global::System.Collections.Generic.List<CardBagDetailProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"cardBag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CardBagDetailProto> cardBag
        {
            get { return _cardBag; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
