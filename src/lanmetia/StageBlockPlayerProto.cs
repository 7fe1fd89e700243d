/*
 * Declares a protobuf-net message with a required integer identifier, an optional name string and
 * four optional integers; it is the type of StageBlockProto.playerInfo. Optional values equal to
 * their defaults, the empty string or 0, are omitted on write and restored from initializers on
 * read.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBlockPlayerProto")]
    public class StageBlockPlayerProto : pb::IExtensible
    {
        public StageBlockPlayerProto() {}

        /// <summary>
        /// Field 1 is always emitted, so a message built without setting playerId still carries an
        /// explicit 0.
        /// </summary>
        private int _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        /// <summary>
        /// The field starts as an empty string, matching DefaultValue(""), so an unset name is not
        /// written and reads back as empty. Assigning null also writes nothing, and after a round
        /// trip the value becomes empty rather than null.
        /// </summary>
        private string _playerName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private int _playerLevel = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }
        private int _playerIcon = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }
        /// <summary>
        /// helpType and helpValue are independent fields 5 and 6, and nothing here ties one to the
        /// other. A 0 in either is dropped on write and cannot be told apart from an unset value.
        /// </summary>
        private int _helpType = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"helpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int helpType
        {
            get { return _helpType; }
            set { _helpType = value; }
        }
        private int _helpValue = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"helpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int helpValue
        {
            get { return _helpValue; }
            set { _helpValue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
