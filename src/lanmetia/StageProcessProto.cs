/*
 * Carries a stage's stageId, rankId, progress and battleFlag as varint fields, plus an optional
 * nested BattleDetailInfoProto, through protobuf-net. The rank member is spelled rankId here, but
 * only its number, 2, matters on the wire.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageProcessProto")]
    public class StageProcessProto : IExtensible
    {
        private int _stageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private int _rankId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }

        /// <summary>
        /// The progress value is stored as given, with no range check. Zero is its default and is
        /// not written.
        /// </summary>
        private int _progress;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        /// <summary>
        /// The battleFlag member is a plain int, not a bool, so any value round-trips. A negative
        /// value costs ten bytes as a TwosComplement varint.
        /// </summary>
        private int _battleFlag;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"battleFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleFlag
        {
            get { return _battleFlag; }
            set { _battleFlag = value; }
        }

        /// <summary>
        /// This is an embedded message at field 5 with tag 0x2A. It stays null after reading unless
        /// the sender included it.
        /// </summary>
        private BattleDetailInfoProto _battleInfo;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
