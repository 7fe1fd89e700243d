/*
 * Answers a store refresh as a protobuf-net message carrying a result code, the store id and a
 * repeated list of RefreshItemProto entries. The list is read-only and prefilled, so it is never
 * null even when the sender included no entries.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StoreRefreshResponseProto")]
    public class StoreRefreshResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _storeId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"storeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int storeId
        {
            get { return _storeId; }
            set { _storeId = value; }
        }

        /// <summary>
        /// Each element travels as one field-3 entry, and decoding into a reused instance adds to
        /// the existing entries instead of clearing them first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RefreshItemProto> _item = new global::System.Collections.Generic.List<RefreshItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RefreshItemProto> item
        {
            get { return _item; }
        }

        /// <summary>
        /// Stores unknown fields so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
