/*
 * Returns a refresh outcome: an int result at tag 1 and the new item list at tag 2, reusing
 * MysteryStoreItemProto as the element type.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MysteryStoreRefreshResultProto")]
    public class MysteryStoreRefreshResultProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The item list sits at tag 2 here but at tag 1 in MysteryStoreProto. The two messages are
        /// therefore not interchangeable on the wire, even though they hold the same item type. The
        /// list is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MysteryStoreItemProto> _items = new global::System.Collections.Generic.List<MysteryStoreItemProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MysteryStoreItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
