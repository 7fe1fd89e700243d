/*
 * Holds one row of a price table keyed by ConsumeTimes; each of the other fifteen fields is that
 * purchase number's price for one kind of buy. Finding the row for a purchase count and the column
 * for a feature is left to callers, because the class itself does no lookup. All sixteen fields
 * are required varints with tags 1 to 16, and unknown tags are kept in the extension object.
 */
namespace m {

    /// <summary>
    /// The diamond prices of the Nth purchase of each buyable count (one row per purchase number).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ConsumeConfig")]
    [System.Serializable]
    public class ConsumeConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// The row key. For example, the row with ConsumeTimes 3 gives every feature's price for
        /// its third purchase. Rows are independent, so prices need not rise with the count.
        /// </summary>
        private int _ConsumeTimes;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConsumeTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ConsumeTimes {
            get { return _ConsumeTimes; }
            set { _ConsumeTimes = value; }
        }

        /// <summary>
        /// Each price column is independent. Adding a new buyable feature means a new property with
        /// the next unused tag (17); a tag already on the wire must never be reused.
        /// </summary>
        private int _BuySingleBossTimesConsume;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BuySingleBossTimesConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuySingleBossTimesConsume {
            get { return _BuySingleBossTimesConsume; }
            set { _BuySingleBossTimesConsume = value; }
        }

        private int _BuyStaminaConsume;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"BuyStaminaConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyStaminaConsume {
            get { return _BuyStaminaConsume; }
            set { _BuyStaminaConsume = value; }
        }

        /// <summary>
        /// ArenaConsume through WishConsume (tags 4 to 10) follow the same pattern: one price per
        /// feature for this purchase number.
        /// </summary>
        private int _ArenaConsume;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ArenaConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ArenaConsume {
            get { return _ArenaConsume; }
            set { _ArenaConsume = value; }
        }

        private int _SecretPlaceConsume;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SecretPlaceConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SecretPlaceConsume {
            get { return _SecretPlaceConsume; }
            set { _SecretPlaceConsume = value; }
        }

        private int _LadderConsume;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"LadderConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int LadderConsume {
            get { return _LadderConsume; }
            set { _LadderConsume = value; }
        }

        private int _GoblinsTreasuresConsume;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"GoblinsTreasuresConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int GoblinsTreasuresConsume {
            get { return _GoblinsTreasuresConsume; }
            set { _GoblinsTreasuresConsume = value; }
        }

        private int _MineConsume;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MineConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MineConsume {
            get { return _MineConsume; }
            set { _MineConsume = value; }
        }

        private int _WantedConsume;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"WantedConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int WantedConsume {
            get { return _WantedConsume; }
            set { _WantedConsume = value; }
        }

        private int _WishConsume;
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"WishConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int WishConsume {
            get { return _WishConsume; }
            set { _WishConsume = value; }
        }

        private int _RebornStoneConsume;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"RebornStoneConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RebornStoneConsume {
            get { return _RebornStoneConsume; }
            set { _RebornStoneConsume = value; }
        }

        private int _BuyGuildBossConsume;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"BuyGuildBossConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyGuildBossConsume {
            get { return _BuyGuildBossConsume; }
            set { _BuyGuildBossConsume = value; }
        }

        /// <summary>
        /// Fruit, dice and controlled dice prices sit in the same row as the count-based prices, so
        /// they too vary with ConsumeTimes rather than being one fixed price.
        /// </summary>
        private int _FruitPrice;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"FruitPrice", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FruitPrice {
            get { return _FruitPrice; }
            set { _FruitPrice = value; }
        }

        private int _DicePrice;
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"DicePrice", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int DicePrice {
            get { return _DicePrice; }
            set { _DicePrice = value; }
        }

        private int _ControlledDicePrice;
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"ControlledDicePrice", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ControlledDicePrice {
            get { return _ControlledDicePrice; }
            set { _ControlledDicePrice = value; }
        }

        /// <summary>
        /// Tag 16 is the first field here whose key takes two bytes on the wire, since 16 &lt;&lt;
        /// 3 = 128.
        /// </summary>
        private int _PeakArenaConsume;
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"PeakArenaConsume", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PeakArenaConsume {
            get { return _PeakArenaConsume; }
            set { _PeakArenaConsume = value; }
        }
        /// <summary>
        /// Lazily created store for fields whose tags this class lacks, such as a column added to
        /// the table with a tag above 16; those fields are kept and written back.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
