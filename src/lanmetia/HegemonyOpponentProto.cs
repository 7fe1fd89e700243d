/*
 * Describes one opponent entry as a protobuf message, used as an element of
 * HegemonyOpponentListProto. Tags 1 to 7 are required and always written, while kingdomRank,
 * stageId and tid are optional and skipped when they equal their defaults. Tag numbers jump from 9
 * to 20, and only those numbers link sender and receiver, so any new member must avoid the ones
 * already in use.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyOpponentProto")]
    public class HegemonyOpponentProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A public parameterless constructor lets protobuf-net create the object before filling
        /// its members from the stream.
        /// </summary>
        public HegemonyOpponentProto() { }

        /// <summary>
        /// playerId and playerName are separate required fields; nothing here ties one to the
        /// other.
        /// </summary>
        private int _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private string _playerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private int _playerLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }
        private int _playerIcon;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }
        private int _nobilityLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"nobilityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nobilityLevel
        {
            get { return _nobilityLevel; }
            set { _nobilityLevel = value; }
        }
        private int _land;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int land
        {
            get { return _land; }
            set { _land = value; }
        }
        private int _tax;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"tax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        /// <summary>
        /// No initializer, but an int field starts at 0, which matches DefaultValue(default(int)),
        /// so a zero rank is omitted and an absent rank reads back as 0.
        /// </summary>
        private int _kingdomRank;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"kingdomRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int kingdomRank
        {
            get { return _kingdomRank; }
            set { _kingdomRank = value; }
        }
        private int _stageId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        /// <summary>
        /// Starts as string.Empty to match DefaultValue(""), so an empty tid is not written and a
        /// message without tag 20 reads back as empty rather than null.
        /// </summary>
        private string _tid = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
        /// <summary>
        /// Keeps unknown fields from the stream so re-serializing this entry does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
