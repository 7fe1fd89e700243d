/*
 * StoneComposeProto is a protobuf-net response contract. It pairs a required result code under tag
 * 1 with a list of MysteryStoneInfoProto entries under tag 2, and each entry is written as its own
 * length-delimited submessage.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StoneComposeProto")]
    public  class StoneComposeProto : global::ProtoBuf.IExtensible
    {
        public StoneComposeProto() {}
        
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The list is never null and has no setter, so decoding appends to this instance's list.
        /// An empty list emits no bytes, so a response with result 0 and no stones encodes as just
        /// 08 00.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MysteryStoneInfoProto> _stoneInfo = new global::System.Collections.Generic.List<MysteryStoneInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name="stoneInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MysteryStoneInfoProto> stoneInfo
        {
            get { return _stoneInfo; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
