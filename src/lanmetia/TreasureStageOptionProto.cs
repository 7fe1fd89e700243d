/*
 * Carries stage options as one protobuf message: an optional level, three int lists, a list of
 * stage entries and a result code. The int lists are independent repeated fields, so nothing here
 * keeps treasureLevel, pieceNum and pieceMaxNum the same length; a reader that walks them together
 * must check lengths itself. Every list is created up front and filled by protobuf-net, so none is
 * ever null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureStageOptionProto")]
    public class TreasureStageOptionProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Optional with default 0, so a zero hunterLevel is omitted and reads back as 0.
        /// </summary>
        private int _hunterLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hunterLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hunterLevel
        {
            get { return _hunterLevel; }
            set { _hunterLevel = value; }
        }
        /// <summary>
        /// No IsPacked setting, so each element goes out as its own tag-2 varint; values 5, 7 and 9
        /// cost one key byte plus one value byte each, six bytes in all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _treasureLevel = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"treasureLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> treasureLevel
        {
            get { return _treasureLevel; }
        }

        private readonly global::System.Collections.Generic.List<int> _pieceNum = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"pieceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pieceNum
        {
            get { return _pieceNum; }
        }

        private readonly global::System.Collections.Generic.List<int> _pieceMaxNum = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = @"pieceMaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pieceMaxNum
        {
            get { return _pieceMaxNum; }
        }

        /// <summary>
        /// Each element is a TreasureStageBriefInfoProto written under tag 5 as a length-prefixed
        /// nested message, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.TreasureStageBriefInfoProto> _stageList = new global::System.Collections.Generic.List<lanmetia.TreasureStageBriefInfoProto>();
        [global::ProtoBuf.ProtoMember(5, Name = @"stageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.TreasureStageBriefInfoProto> stageList
        {
            get { return _stageList; }
        }

        /// <summary>
        /// Optional result code on tag 6; an omitted one reads back as 0.
        /// </summary>
        private int _result = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
