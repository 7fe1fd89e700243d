/*
 * Defines one entry of ScuffleContWinRankListProto.list as a protobuf-net message: int32 rank,
 * playerId, playerLevel, playerIcon, relation and contWinNum, a string playerName and a repeated
 * int32 honours list. Each entry travels as its own nested message, and zero or empty scalars are
 * not written.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ScuffleContWinRankInfoProto")]
    public class ScuffleContWinRankInfoProto : IExtensible
    {
        /// <summary>
        /// rank is stored as sent; nothing in this class orders entries or checks that ranks are
        /// unique.
        /// </summary>
        private int _rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _playerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, and the DefaultValue of "" means an empty
        /// name is not written; a reader that sees no field 3 keeps the "" from the initializer.
        /// </summary>
        private string _playerName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        private int _playerLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }

        private int _playerIcon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }

        /// <summary>
        /// relation is passed through as a raw int32, with no enum mapping in this class.
        /// </summary>
        private int _relation;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int relation
        {
            get { return _relation; }
            set { _relation = value; }
        }

        private int _contWinNum;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"contWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int contWinNum
        {
            get { return _contWinNum; }
            set { _contWinNum = value; }
        }

        /// <summary>
        /// Repeated field 8, written unpacked: each element gets its own key 0x40, so honours [3,
        /// 7] encodes as 40 03 40 07. The list is get-only and never null, and decoding appends to
        /// it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _honours = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(8, Name = @"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> honours
        {
            get { return _honours; }
        }

        /// <summary>
        /// Fields from the wire that this class does not declare are parked here and written back
        /// out on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
