/*
 * Carries a single reward count under tag 1.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"InvitationNumProto")]
    public class InvitationNumProto : IExtensible
    {
        /// <summary>
        /// Varint encoded and skipped when zero, so a receiver of an empty message reads 0; a
        /// negative count would take ten bytes on the wire.
        /// </summary>
        private int _rewardNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rewardNum
        {
            get { return _rewardNum; }
            set { _rewardNum = value; }
        }

        /// <summary>
        /// Stores unrecognized tags so they are emitted again on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
