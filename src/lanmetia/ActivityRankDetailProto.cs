/*
 * Holds one row of an activity ranking for protobuf-net: a required rank plus an optional player
 * id, name and score. The score appears both as a double under tag 4 and as a string under tag 5.
 * Each optional member is omitted when it equals its declared default, and unknown fields are kept
 * in the extension store for round-tripping.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityRankDetailProto")]
    public class ActivityRankDetailProto : IExtensible
    {
        /// <summary>
        /// Required, so a rank of 0 is still written.
        /// </summary>
        private int _rank;
        /// <summary>
        /// 排名
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _playerId;
        /// <summary>
        /// 玩家id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        /// <summary>
        /// Starts as empty rather than null so that it agrees with its default of "", and a name
        /// that was never sent reads back as empty.
        /// </summary>
        private string _playerName = string.Empty;
        /// <summary>
        /// 玩家昵称
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        /// <summary>
        /// A score of exactly 0 is not written; tag 4 is present on the wire only when the score is
        /// non-zero.
        /// </summary>
        private double _score;
        /// <summary>
        /// 分数
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double score
        {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// Independent of the double above: neither property updates the other, so each must be set
        /// separately.
        /// </summary>
        private string _scoreBig = string.Empty;
        /// <summary>
        /// 分数  大整数
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"scoreBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string scoreBig
        {
            get { return _scoreBig; }
            set { _scoreBig = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
