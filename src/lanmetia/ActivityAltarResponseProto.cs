/*
 * Holds the reply to an altar request as three varint integers under tags 1 to 3: result,
 * BossBattleTimes and getDiamond.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityAltarResponseProto")]
    public class ActivityAltarResponseProto : IExtensible
    {
        /// <summary>
        /// result is written only when nonzero, since 0 is its declared default. A reply with no
        /// tag 1 reads back as 0, the same as a reply that sends an explicit 0.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _BossBattleTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BossBattleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int BossBattleTimes
        {
            get { return _BossBattleTimes; }
            set { _BossBattleTimes = value; }
        }

        private int _getDiamond;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"getDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int getDiamond
        {
            get { return _getDiamond; }
            set { _getDiamond = value; }
        }

        /// <summary>
        /// Keeps fields with unknown tags that were read from the wire, so they are written back
        /// out on re-serializing. It is created only when protobuf-net passes createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
