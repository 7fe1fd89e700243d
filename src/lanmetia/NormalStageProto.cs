/*
 * Declares a protobuf-net message with one required integer, an optional nested
 * NormalStageOpenedProto, nine optional scalars and a repeated list of NormalStageDetailProto
 * under field 12. Scalars that equal their DefaultValue are skipped on write. Absent fields keep
 * their initial values on read, so a reader cannot tell an explicit zero from a missing field.
 * Values are identified on the wire by field number, not by property name, so renumbering a member
 * breaks compatibility while renaming it does not.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageProto")]
    public class NormalStageProto : pb::IExtensible
    {
        public NormalStageProto() {}

        /// <summary>
        /// Required field 1 is written even when it is 0, so the receiver always gets an explicit
        /// value.
        /// </summary>
        private int _currentStageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentStageId
        {
            get { return _currentStageId; }
            set { _currentStageId = value; }
        }
        /// <summary>
        /// When non-null, this is written as a length-prefixed embedded message under field 2. When
        /// null, nothing is written.
        /// </summary>
        private NormalStageOpenedProto _openedStageDetail = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openedStageDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public NormalStageOpenedProto openedStageDetail
        {
            get { return _openedStageDetail; }
            set { _openedStageDetail = value; }
        }
        private int _stageType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stageType
        {
            get { return _stageType; }
            set { _stageType = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _bossId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private double _progress = default(double);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        private int _difficulty = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        private int _bossFighted = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bossFighted", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossFighted
        {
            get { return _bossFighted; }
            set { _bossFighted = value; }
        }
        private int _maxProcess = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"maxProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxProcess
        {
            get { return _maxProcess; }
            set { _maxProcess = value; }
        }
        /// <summary>
        /// Fields 10 and 11 are stored separately from the nested message's bigStageId and rankId.
        /// The serializer keeps both copies independently, so setting one never updates the other.
        /// </summary>
        private int _bigstageid = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bigstageid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bigstageid
        {
            get { return _bigstageid; }
            set { _bigstageid = value; }
        }
        private int _rankid = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankid
        {
            get { return _rankid; }
            set { _rankid = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter, so it is never null. protobuf-net
        /// adds each decoded entry to this existing list, so deserializing into an already
        /// populated instance appends rather than replaces. An empty list writes nothing for field
        /// 12.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NormalStageDetailProto> _detail = new global::System.Collections.Generic.List<NormalStageDetailProto>();
        [global::ProtoBuf.ProtoMember(12, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NormalStageDetailProto> detail
        {
            get { return _detail; }
        }
        /// <summary>
        /// Extension storage belongs to each instance and starts null. GetExtensionObject(false)
        /// can therefore return null until an unknown field has been read or an extension written.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
