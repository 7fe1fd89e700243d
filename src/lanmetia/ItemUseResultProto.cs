/*
 * Carries the outcome of using an item as a protobuf-net message. It holds an integer result code
 * at tag 1, an optional nested IntIntProto at tag 2 and two repeated IntIntProto lists at tags 3
 * and 4. The attributes alone drive encoding and decoding; no code here checks or combines the
 * fields.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ItemUseResultProto")]
    public class ItemUseResultProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// Encoded as a varint with default 0, so a result of 0 is not written and a missing tag 1
        /// reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Stays null unless tag 2 is present in the input or a caller assigns it, so readers must
        /// handle null.
        /// </summary>
        private IntIntProto _useInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"useInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntIntProto useInfo
        {
            get { return _useInfo; }
            set { _useInfo = value; }
        }

        /// <summary>
        /// The list is created once and has no setter, so decoding appends each tag-3 entry to this
        /// same instance; an empty list writes nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _getItems = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"getItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> getItems
        {
            get { return _getItems; }
        }

        private readonly global::System.Collections.Generic.List<IntIntProto> _relicItems = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"relicItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> relicItems
        {
            get { return _relicItems; }
        }

        /// <summary>
        /// Keeps fields with unknown tags so a read-then-write round trip does not drop them; it is
        /// only allocated when GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
