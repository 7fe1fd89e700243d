/*
 * Returns the result of leaving a stage as a protobuf-net message, with a result code, a stageId,
 * a stageType and an optional nested NormalStageOpenedProto. The integer fields are varints left
 * out at zero, and the nested message is written only when it is set.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageLeaveProto")]
    public class StageLeaveProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _stageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private int _stageType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageType
        {
            get { return _stageType; }
            set { _stageType = value; }
        }

        /// <summary>
        /// The openedStageDetail member is field 4, written as a length-prefixed embedded message
        /// with tag 0x22. Its default is null, so it is skipped when unset and stays null after
        /// reading a message that lacks it.
        /// </summary>
        private NormalStageOpenedProto _openedStageDetail;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"openedStageDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public NormalStageOpenedProto openedStageDetail
        {
            get { return _openedStageDetail; }
            set { _openedStageDetail = value; }
        }

        /// <summary>
        /// Stores unrecognised fields so that a message from a wider schema keeps them when this
        /// object is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
