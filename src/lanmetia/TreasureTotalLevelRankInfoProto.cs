/*
 * Describes one row of a rank list as a protobuf message, used as an element of list in
 * TreasureTotalLevelRankListProto. Tags 1 to 7 are required and always written; honours is a
 * repeated int list and tid is optional on tag 20. rank is carried as sent, and nothing here ties
 * it to the row's index in the enclosing list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureTotalLevelRankInfoProto")]
    public class TreasureTotalLevelRankInfoProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A stored value, not computed: this number and the row's position in the list can differ
        /// unless the sender keeps them aligned.
        /// </summary>
        private int _rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _playerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private string _playerName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private int _playerLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }
        private int _playerIcon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }
        /// <summary>
        /// A plain int code; this class gives it no meaning and does not check its range.
        /// </summary>
        private int _relation;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int relation
        {
            get { return _relation; }
            set { _relation = value; }
        }
        private int _totalLevel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"totalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalLevel
        {
            get { return _totalLevel; }
            set { _totalLevel = value; }
        }
        /// <summary>
        /// Get-only and created up front, so honours is never null; protobuf-net appends decoded
        /// values, so merging into an instance that already holds items adds to them rather than
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _honours = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(8, Name = @"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> honours
        {
            get { return _honours; }
        }

        /// <summary>
        /// Tag 20, apart from tags 1 to 8; starts as string.Empty to match DefaultValue(""), so an
        /// empty tid is not written and an absent one reads back empty.
        /// </summary>
        private string _tid = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
