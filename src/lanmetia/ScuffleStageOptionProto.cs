/*
 * Protobuf-net message with three int32 values, groupId, contWinNum and maxContWinNum, and a
 * repeated stageList of ScuffleStageBriefInfoProto entries at field 4. Scalars are sent only when
 * non-zero, and undeclared fields are kept in the extension store.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ScuffleStageOptionProto")]
    public class ScuffleStageOptionProto : IExtensible
    {
        private int _groupId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// These share names with the two fields of ScuffleContWinChangeProto, but here they are
        /// field numbers 2 and 3, not 1 and 2, so the two messages are not interchangeable on the
        /// wire.
        /// </summary>
        private int _contWinNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"contWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int contWinNum
        {
            get { return _contWinNum; }
            set { _contWinNum = value; }
        }

        private int _maxContWinNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"maxContWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int maxContWinNum
        {
            get { return _maxContWinNum; }
            set { _maxContWinNum = value; }
        }

        /// <summary>
        /// Field 4, key 0x22, one length-delimited entry per stage; the list is created up front
        /// and has no setter, so decoding appends and an empty list produces no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ScuffleStageBriefInfoProto> _stageList = new global::System.Collections.Generic.List<ScuffleStageBriefInfoProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"stageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ScuffleStageBriefInfoProto> stageList
        {
            get { return _stageList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
