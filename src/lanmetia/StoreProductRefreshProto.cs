/*
 * Reports a refreshed purchase count for one product as a three-field protobuf-net message: a
 * product type, a product id and how many purchases remain. All three are ints sent as varints and
 * left off the wire when 0, so a receiver cannot tell an explicit 0 from an absent field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StoreProductRefreshProto")]
    public class StoreProductRefreshProto : IExtensible
    {
        private int _productType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"productType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int productType
        {
            get { return _productType; }
            set { _productType = value; }
        }

        private int _productId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"productId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int productId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        /// <summary>
        /// Field 3; no range check applies, and a negative value would still encode, taking ten
        /// bytes as a varint.
        /// </summary>
        private int _buyNumLeft;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyNumLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyNumLeft
        {
            get { return _buyNumLeft; }
            set { _buyNumLeft = value; }
        }

        /// <summary>
        /// Keeps unknown fields for re-encoding.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
