/*
 * Reports the state of one store as a protobuf-net message: an id, two counters and a repeated
 * list of RefreshItemProto entries. The list has only a getter, so the deserializer fills the
 * instance's own list rather than replacing it.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StoreInfoProto")]
    public class StoreInfoProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// refreshTimes and buyTimes are plain counters with no range check; a value of 0 is not
        /// sent and reads back as 0.
        /// </summary>
        private int _refreshTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int refreshTimes
        {
            get { return _refreshTimes; }
            set { _refreshTimes = value; }
        }

        private int _buyTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyTimes
        {
            get { return _buyTimes; }
            set { _buyTimes = value; }
        }

        /// <summary>
        /// Never null; each element is written as its own field-4 entry, and decoding into an
        /// existing instance appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RefreshItemProto> _items = new global::System.Collections.Generic.List<RefreshItemProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RefreshItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
