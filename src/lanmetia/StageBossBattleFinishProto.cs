/*
 * Holds rankid, stageId and type, plus a nested BattleDetailInfoProto, for protobuf-net
 * serialization. The three integers travel as varints, and battleInfo travels as an embedded
 * length-prefixed message. Any field with an unknown number is placed in the extension object.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageBossBattleFinishProto")]
    public class StageBossBattleFinishProto : IExtensible
    {
        /// <summary>
        /// Here rankid is field 1 and stageId is field 2, the reverse of StageBossBattleBeginProto.
        /// Data is matched by number, not by name, so swapping these numbers would make existing
        /// peers silently exchange the two values.
        /// </summary>
        private int _rankid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankid
        {
            get { return _rankid; }
            set { _rankid = value; }
        }

        private int _stageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private int _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// A null battleInfo equals its default and is not written. After reading a message without
        /// field 4 (tag 0x22), the property stays null, so callers must check it before
        /// dereferencing.
        /// </summary>
        private BattleDetailInfoProto _battleInfo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BattleDetailInfoProto battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
