/*
 * Carries a piece-count change as one protobuf message: raceId, level and pieceNum are required,
 * while maxPieceNum and addPieceNum are optional with zero defaults and left off the wire at zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureTreasureLevelPieceNumChangeProto")]
    public class TreasureTreasureLevelPieceNumChangeProto : global::ProtoBuf.IExtensible
    {
        private int _raceId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"raceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int raceId
        {
            get { return _raceId; }
            set { _raceId = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The count as sent; nothing here keeps it at or below maxPieceNum or adds addPieceNum to
        /// it, so any such rule lives where the message is built or read.
        /// </summary>
        private int _pieceNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pieceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pieceNum
        {
            get { return _pieceNum; }
            set { _pieceNum = value; }
        }
        private int _maxPieceNum = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"maxPieceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPieceNum
        {
            get { return _maxPieceNum; }
            set { _maxPieceNum = value; }
        }
        /// <summary>
        /// Separate from pieceNum; for example pieceNum 12 with maxPieceNum and addPieceNum both 0
        /// sends only tags 1 to 3, and the receiver reads both optional counts as 0.
        /// </summary>
        private int _addPieceNum = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"addPieceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addPieceNum
        {
            get { return _addPieceNum; }
            set { _addPieceNum = value; }
        }
        /// <summary>
        /// Keeps unknown fields from the stream so a read-then-write round trip does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
