/*
 * Carries one black-market goods row for protobuf-net, with four required fields tagged 1 to 4 and
 * an extension store that keeps unknown tags.
 */
namespace m {

    /// <summary>
    /// One black-market good: its ID, the item as "type:ItemID:Num", the item level and its draw
    /// probability in percent.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="BlackMarketConfig")]
    [System.Serializable]
    public class BlackMarketConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Stored as one string; the "type:ItemID:Num" parts are not split or checked here, so a
        /// malformed entry surfaces only where it is parsed.
        /// </summary>
        private string _Item;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Item", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Item {
            get { return _Item; }
            set { _Item = value; }
        }

        private int _ItemLevel;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ItemLevel {
            get { return _ItemLevel; }
            set { _ItemLevel = value; }
        }

        /// <summary>
        /// A whole-number percent read as a varint; nothing here checks its range or that a table's
        /// rows sum to 100.
        /// </summary>
        private int _ProbabilityPercentage;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ProbabilityPercentage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ProbabilityPercentage {
            get { return _ProbabilityPercentage; }
            set { _ProbabilityPercentage = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
