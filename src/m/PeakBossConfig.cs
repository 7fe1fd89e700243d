/*
 * Holds one ranked boss row as a protobuf-net message of three required members: a rank ID, a
 * double value and the ID of a related monster group. The group ID is just an int, and no lookup
 * against group records happens here.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="PeakBossConfig")]
    [System.Serializable]
    public class PeakBossConfig : ProtoBuf.IExtensible {
        private int _RankID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RankID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RankID {
            get { return _RankID; }
            set { _RankID = value; }
        }

        private double _CommendBTPR;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CommendBTPR", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public double CommendBTPR {
            get { return _CommendBTPR; }
            set { _CommendBTPR = value; }
        }

        private int _RelatedPeakMonsterGroupID;
        /// <summary>
        /// This is only an int; nothing here checks it against any group record's ID.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RelatedPeakMonsterGroupID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RelatedPeakMonsterGroupID {
            get { return _RelatedPeakMonsterGroupID; }
            set { _RelatedPeakMonsterGroupID = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
