/*
 * Declares a protobuf-net message used as the element type of StageStateBriefProto.blocks. It has
 * two required integers that are always written, two optional integers omitted when zero, and an
 * optional nested StagePvPBlockBriefProto. Missing optional fields read back as 0 or null.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBlockBriefProto")]
    public class StageBlockBriefProto : pb::IExtensible
    {
        public StageBlockBriefProto() {}

        /// <summary>
        /// The required fields have no initializer, so a new instance holds 0 for both. That 0 is
        /// still written, because IsRequired forces output.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _enemyId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyId
        {
            get { return _enemyId; }
            set { _enemyId = value; }
        }
        /// <summary>
        /// awaken has DefaultValue 0, so an awaken of 0 adds no bytes and reaches the receiver only
        /// through its initializer.
        /// </summary>
        private int _awaken = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int awaken
        {
            get { return _awaken; }
            set { _awaken = value; }
        }
        /// <summary>
        /// A null opponent emits no field 5, and after reading it stays null unless the input
        /// carries one. When present, it is decoded as its own length-prefixed message with its own
        /// field numbering.
        /// </summary>
        private StagePvPBlockBriefProto _pvpOpponent = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pvpOpponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StagePvPBlockBriefProto pvpOpponent
        {
            get { return _pvpOpponent; }
            set { _pvpOpponent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
