/*
 * Reply with a result code under tag 1 and a battle count under tag 2, both varint ints.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ResetResponseProto")]
    public class ResetResponseProto : IExtensible
    {
        /// <summary>
        /// Not written when zero, so a caller reads zero both for an explicit zero and for a
        /// missing field.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _battleTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = value; }
        }

        /// <summary>
        /// Keeps unknown tags from decoded bytes so they survive a later serialize; it is allocated
        /// only when protobuf-net first asks with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
