/*
 * Carries a stageId and a rankid as one protobuf-net message. Each property is bound to a fixed
 * field number, and the extension object keeps any field this class does not declare, so those
 * fields survive a read-and-write round trip.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageBossBattleBeginProto")]
    public class StageBossBattleBeginProto : IExtensible
    {
        /// <summary>
        /// Field 1 is written as a varint, so a stageId of 5 goes out as the bytes 0x08 0x05. A
        /// stageId of 0 equals the default and is left out, and a reader then gets 0 anyway.
        /// </summary>
        private int _stageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private int _rankid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankid
        {
            get { return _rankid; }
            set { _rankid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
