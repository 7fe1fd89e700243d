/*
 * Declares a protobuf-net message with four optional fields (a string, a bool and two integers)
 * and is used as StageBlockBriefProto.pvpOpponent. With every value at its default, the message
 * body encodes to zero bytes.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StagePvPBlockBriefProto")]
    public class StagePvPBlockBriefProto : pb::IExtensible
    {
        public StagePvPBlockBriefProto() {}

        /// <summary>
        /// Empty and null names are both omitted on write, and either reads back as the
        /// empty-string initializer.
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// DataFormat.Default writes a bool as a varint 0 or 1. False matches DefaultValue, so only
        /// true is sent.
        /// </summary>
        private bool _isMale = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }
        /// <summary>
        /// artifactId and armourId are fields 3 and 4. A 0 in either is not written, which leaves
        /// the receiver's initializer value of 0.
        /// </summary>
        private int _artifactId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"artifactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int artifactId
        {
            get { return _artifactId; }
            set { _artifactId = value; }
        }
        private int _armourId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"armourId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armourId
        {
            get { return _armourId; }
            set { _armourId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
