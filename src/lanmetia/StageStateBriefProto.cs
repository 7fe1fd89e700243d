/*
 * Declares a protobuf-net message with a required integer stageId, a repeated list of
 * StageBlockBriefProto items, an optional nested VariableValuesProto and seven optional scalars,
 * one of them a double. The class does not relate currentBlockIndex to the list's length or to the
 * entries' own index fields; they are plain integers. Only stageId is guaranteed to be on the
 * wire. Every other field is dropped when it is empty, null or zero.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageStateBriefProto")]
    public class StageStateBriefProto : pb::IExtensible
    {
        public StageStateBriefProto() {}

        /// <summary>
        /// Required field 1 is sent even when it is 0. A fresh instance starts at 0 because there
        /// is no initializer.
        /// </summary>
        private int _stageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        private int _stageType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stageType
        {
            get { return _stageType; }
            set { _stageType = value; }
        }
        private int _formationId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }
        /// <summary>
        /// An index of 0 is not written, so it reaches the receiver only as the default. For
        /// example, currentBlockIndex = 0 encodes to no bytes, while 3 encodes as tag byte 0x20
        /// (field 4, varint) followed by 0x03.
        /// </summary>
        private int _currentBlockIndex = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currentBlockIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentBlockIndex
        {
            get { return _currentBlockIndex; }
            set { _currentBlockIndex = value; }
        }
        /// <summary>
        /// Entries are written in list order, each as one length-prefixed message under field 5.
        /// They are read back in that order and appended to this readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StageBlockBriefProto> _blocks = new global::System.Collections.Generic.List<StageBlockBriefProto>();
        [global::ProtoBuf.ProtoMember(5, Name=@"blocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageBlockBriefProto> blocks
        {
            get { return _blocks; }
        }

        /// <summary>
        /// Null by default. When set, it is written as an embedded message under field 6.
        /// </summary>
        private VariableValuesProto _curHps = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VariableValuesProto curHps
        {
            get { return _curHps; }
            set { _curHps = value; }
        }
        private int _goldBoxNum = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"goldBoxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int goldBoxNum
        {
            get { return _goldBoxNum; }
            set { _goldBoxNum = value; }
        }
        /// <summary>
        /// energy is a double with DefaultValue 0.0, so 0.0 is omitted. Any other value, fractions
        /// included, is written.
        /// </summary>
        private double _energy = default(double);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double energy
        {
            get { return _energy; }
            set { _energy = value; }
        }
        private int _enemyAttributeX = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enemyAttributeX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyAttributeX
        {
            get { return _enemyAttributeX; }
            set { _enemyAttributeX = value; }
        }
        /// <summary>
        /// result here is optional with default 0, while StageCompleteProto.result is required. A 0
        /// is dropped in this message but always sent in that one.
        /// </summary>
        private int _result = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Unknown field numbers go into this lazily created store and are written back out on the
        /// next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
