/*
 * Holds one chapter row as a protobuf-net contract. Each of the nine properties is a plain field
 * backed by a private variable, tagged 1 to 9 and marked required, so the serializer writes it
 * even when it is zero or empty. Unknown tags met while reading land in the extension object and
 * are written back out, so rows carrying extra fields survive a read-and-write round trip. No
 * logic lives here; callers read the values after deserialization.
 */
namespace m {

    /// <summary>
    /// One chapter: name, difficulty, extra reborn requirement, its small stage IDs
    /// (";"-separated), the three star thresholds and the D-mode boss.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="BigStageConfig")]
    [System.Serializable]
    public class BigStageConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// Tag 1 is a varint (TwosComplement): a key byte of 0x08 followed by the value. An ID of
        /// 300 takes two value bytes, and any negative value takes ten.
        /// </summary>
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private int _Difficulty;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Difficulty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Difficulty {
            get { return _Difficulty; }
            set { _Difficulty = value; }
        }

        private int _RebornNeededBonus;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"RebornNeededBonus", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RebornNeededBonus {
            get { return _RebornNeededBonus; }
            set { _RebornNeededBonus = value; }
        }

        /// <summary>
        /// Kept as the raw text and never split here, so "101;102;103" stays one string until a
        /// caller breaks it into IDs.
        /// </summary>
        private string _ContainingSmallStageID;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ContainingSmallStageID", DataFormat = ProtoBuf.DataFormat.Default)]
        public string ContainingSmallStageID {
            get { return _ContainingSmallStageID; }
            set { _ContainingSmallStageID = value; }
        }

        /// <summary>
        /// The three thresholds are independent fields; nothing here checks that they rise from 1
        /// to 3.
        /// </summary>
        private int _StarNumThreshold1;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"StarNumThreshold1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StarNumThreshold1 {
            get { return _StarNumThreshold1; }
            set { _StarNumThreshold1 = value; }
        }

        private int _StarNumThreshold2;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"StarNumThreshold2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StarNumThreshold2 {
            get { return _StarNumThreshold2; }
            set { _StarNumThreshold2 = value; }
        }

        private int _StarNumThreshold3;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"StarNumThreshold3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StarNumThreshold3 {
            get { return _StarNumThreshold3; }
            set { _StarNumThreshold3 = value; }
        }

        private int _BossIDDmode;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BossIDDmode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BossIDDmode {
            get { return _BossIDDmode; }
            set { _BossIDDmode = value; }
        }
        /// <summary>
        /// Filled by protobuf-net only when a field with an unknown tag is read, or when
        /// GetExtensionObject is called with createIfMissing true; otherwise it stays null.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
