/*
 * Two optional int32 counters, contWinNum and maxContWinNum, carried as protobuf-net fields 1 and
 * 2 with an extension slot for anything else on the wire.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ScuffleContWinChangeProto")]
    public class ScuffleContWinChangeProto : IExtensible
    {
        private int _contWinNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"contWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int contWinNum
        {
            get { return _contWinNum; }
            set { _contWinNum = value; }
        }

        /// <summary>
        /// Field 2 has key 0x10; no check here keeps maxContWinNum at or above contWinNum, so any
        /// pair of values round-trips exactly as sent.
        /// </summary>
        private int _maxContWinNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"maxContWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int maxContWinNum
        {
            get { return _maxContWinNum; }
            set { _maxContWinNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
