/*
 * Describes one stage entry as a protobuf message with four required int members, used as an
 * element of stageList in TreasureStageOptionProto. Each member is written on every serialize,
 * zero included.
 */
using System;
using ProtoBuf;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureStageBriefInfoProto")]
    public class TreasureStageBriefInfoProto : global::ProtoBuf.IExtensible
    {
        private int _stageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        private int _raceId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"raceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int raceId
        {
            get { return _raceId; }
            set { _raceId = value; }
        }
        private int _mapId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        /// <summary>
        /// A plain int; this class does not name or check its values, so any integer round-trips as
        /// is.
        /// </summary>
        private int _specialEvent;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"specialEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int specialEvent
        {
            get { return _specialEvent; }
            set { _specialEvent = value; }
        }
        /// <summary>
        /// Keeps unknown fields from the stream so they survive a read and a later write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
