/*
 * Maps a refresh count to its price and VIP gate as a protobuf-net contract with three required
 * varint fields and an extension store for unknown tags.
 */
namespace m {

    /// <summary>
    /// One black-market refresh price: the refresh count, its diamond cost and the VIP level that
    /// unlocks it.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="BlackMarketCostConfig")]
    [System.Serializable]
    public class BlackMarketCostConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// Tag 1 is the key only by meaning. The class keeps no table, so finding the row for a
        /// refresh count, and handling a count past the last row, is up to callers.
        /// </summary>
        private int _ConsumeTimes;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConsumeTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ConsumeTimes {
            get { return _ConsumeTimes; }
            set { _ConsumeTimes = value; }
        }

        private int _Consume;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Consume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Consume {
            get { return _Consume; }
            set { _Consume = value; }
        }

        private int _VIPlevel;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"VIPlevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int VIPlevel {
            get { return _VIPlevel; }
            set { _VIPlevel = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
