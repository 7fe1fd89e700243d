/*
 * A protobuf-net message holding three integer counters and two lists of RefreshItemProto under
 * separate tags. Both lists use the same element type, so the list an entry lands in depends only
 * on its tag, 4 or 5. Counters at zero are omitted and read back as zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BlackMarketProto")]
    public class BlackMarketProto : IExtensible
    {
        private int _refreshNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int refreshNum
        {
            get { return _refreshNum; }
            set { _refreshNum = value; }
        }

        private int _captureNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"captureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int captureNum
        {
            get { return _captureNum; }
            set { _captureNum = value; }
        }

        private int _hitNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int hitNum
        {
            get { return _hitNum; }
            set { _hitNum = value; }
        }

        /// <summary>
        /// Getter-only list: the serializer appends each tag-4 entry it reads, so decoding into an
        /// instance that already holds entries keeps the old entries ahead of the new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RefreshItemProto> _hitItems = new global::System.Collections.Generic.List<RefreshItemProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"hitItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RefreshItemProto> hitItems
        {
            get { return _hitItems; }
        }

        /// <summary>
        /// Same handling under tag 5; an empty list writes no bytes at all, so a reader cannot tell
        /// an empty list from one that was never sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RefreshItemProto> _showItems = new global::System.Collections.Generic.List<RefreshItemProto>();
        [global::ProtoBuf.ProtoMember(5, Name = @"showItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RefreshItemProto> showItems
        {
            get { return _showItems; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
