/*
 * Carries the reply to a card-bag purchase as a protobuf-net message: a result code, the product
 * it concerns, the remaining purchase count and an optional nested IntValuesProto. Ints equal to 0
 * and a null card are left off the wire, so a receiver reads them back as 0 and null whether they
 * were sent or not.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StoreBuyCardBagResultProto")]
    public class StoreBuyCardBagResultProto : IExtensible
    {
        /// <summary>
        /// Field 1; a result of 0 equals the DefaultValue and is not written, so an absent result
        /// and an explicit 0 decode identically.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _productId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"productId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int productId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private int _buyNumLeft;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyNumLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyNumLeft
        {
            get { return _buyNumLeft; }
            set { _buyNumLeft = value; }
        }

        /// <summary>
        /// Nested message in field 4; it is null on a fresh instance and whenever the sender
        /// omitted it, so readers need a null check before using it.
        /// </summary>
        private IntValuesProto _card;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntValuesProto card
        {
            get { return _card; }
            set { _card = value; }
        }

        /// <summary>
        /// Holds fields whose numbers this class does not declare, so they survive a decode and
        /// re-encode round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
