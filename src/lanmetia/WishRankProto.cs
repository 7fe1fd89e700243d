/*
 * Wraps a ranking as repeated field 1 of WishRankDetailProto rows. List order is wire order, and
 * nothing here sorts the rows by rank.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WishRankProto")]
    public class WishRankProto : IExtensible
    {
        /// <summary>
        /// Readonly, so the list is never null, and an empty ranking sends no bytes for field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WishRankDetailProto> _detail = new global::System.Collections.Generic.List<WishRankDetailProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WishRankDetailProto> detail
        {
            get { return _detail; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
