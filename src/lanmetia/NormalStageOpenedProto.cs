/*
 * Declares a protobuf-net message whose first three integer fields are required, so they are
 * always written, even when zero. The other four fields are optional and are omitted when they
 * equal their defaults. The message is embedded as field 2 of NormalStageProto. On reading, any
 * field missing from the input keeps its initializer value.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageOpenedProto")]
    public class NormalStageOpenedProto : pb::IExtensible
    {
        public NormalStageOpenedProto() {}

        /// <summary>
        /// IsRequired makes the serializer emit fields 1 to 3 on every write, so a zero is sent
        /// explicitly rather than dropped. These fields have no initializer, so a fresh instance
        /// holds 0 until set.
        /// </summary>
        private int _smallStageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"smallStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int smallStageId
        {
            get { return _smallStageId; }
            set { _smallStageId = value; }
        }
        private int _bigStageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bigStageId
        {
            get { return _bigStageId; }
            set { _bigStageId = value; }
        }
        private int _rankId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }
        /// <summary>
        /// With IsRequired false and DefaultValue 0.0, a process of exactly 0 is not written. The
        /// receiver then keeps its own initial 0.0, so the round trip still yields 0.
        /// </summary>
        private double _process = default(double);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double process
        {
            get { return _process; }
            set { _process = value; }
        }
        private int _bossFighted = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossFighted", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossFighted
        {
            get { return _bossFighted; }
            set { _bossFighted = value; }
        }
        private int _maxProcess = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxProcess
        {
            get { return _maxProcess; }
            set { _maxProcess = value; }
        }
        private int _difficulty = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare. Extensible.GetExtensionObject
        /// creates it lazily when createIfMissing is true, so fields from a sender with a wider
        /// schema are not lost when this instance is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
