/*
 * Declares a protobuf-net message with a required result integer, two optional integers, and a
 * repeated list of NormalStageDetailProto, the same element type as NormalStageProto.detail. Only
 * result is always written; a stageId or rankId of 0 is dropped.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageCompleteProto")]
    public class StageCompleteProto : pb::IExtensible
    {
        public StageCompleteProto() {}

        /// <summary>
        /// There is no initializer, so a fresh instance reports result 0, and that 0 is sent
        /// because the field is required.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _stageId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        private int _rankId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }
        /// <summary>
        /// This is repeated field 4. Decoding into an instance that already holds entries adds to
        /// them rather than clearing them, so reusing an instance means calling Clear first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NormalStageDetailProto> _detail = new global::System.Collections.Generic.List<NormalStageDetailProto>();
        [global::ProtoBuf.ProtoMember(4, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NormalStageDetailProto> detail
        {
            get { return _detail; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
