/*
 * Bundles an instance id, a 64-bit finishTime, three more integers and a list of
 * PvPOpponentBriefProto entries into one protobuf-net message. Each opponent is a nested message
 * under tag 6, so decoding this class also decodes every opponent's own fields. The numeric fields
 * are optional with a default of 0, and they are skipped when they are 0.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"PvPBriefProto")]
    public class PvPBriefProto : IExtensible
    {
        private int _instId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }

        private long _finishTime;
        /// <summary>
        /// This field is a long, so it holds values beyond the int range. Like the int fields it is
        /// a varint, and it is left out when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long finishTime
        {
            get { return _finishTime; }
            set { _finishTime = value; }
        }

        private int _currentIndex;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentIndex
        {
            get { return _currentIndex; }
            set { _currentIndex = value; }
        }

        private int _pvpContNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pvpContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pvpContNum
        {
            get { return _pvpContNum; }
            set { _pvpContNum = value; }
        }

        private int _groupLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"groupLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int groupLevel
        {
            get { return _groupLevel; }
            set { _groupLevel = value; }
        }

        /// <summary>
        /// Repeated entries are read back in the order they were written, so the opponents keep
        /// their order. The list has no setter, so decoding adds to this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PvPOpponentBriefProto> _opponents = new global::System.Collections.Generic.List<PvPOpponentBriefProto>();
        [global::ProtoBuf.ProtoMember(6, Name = @"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PvPOpponentBriefProto> opponents
        {
            get { return _opponents; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is the store for fields with tags this class lacks. protobuf-net creates it only
        /// when asked with createIfMissing true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
