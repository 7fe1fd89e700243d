/*
 * Holds one VIP level row as a protobuf-net contract of twenty-two required fields on tags 1 to
 * 22. There are seventeen ints written as varints, four floats as fixed four-byte values and one
 * description string. Counts and fractions are stored as given, with no range check. Fields with
 * tags the class does not declare are kept in the extension store, so a read-then-write keeps
 * them.
 */
namespace m {

    /// <summary>
    /// One VIP level: the experience it needs, its description, and the purchase and bonus limits
    /// it grants (drop-rate ups are fractions, 0.15 for 15%).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="VipConfig")]
    [System.Serializable]
    public class VipConfig : ProtoBuf.IExtensible {
        private int _VipLevel;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"VipLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int VipLevel {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }

        private int _VipExp;
        /// <summary>
        /// Shares its name with RechargeConfig.VipExp but sits on a different tag (2 here, 7
        /// there). The two classes share no code, so changing one leaves the other untouched.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"VipExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int VipExp {
            get { return _VipExp; }
            set { _VipExp = value; }
        }

        private string _Description;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Description", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Description {
            get { return _Description; }
            set { _Description = value; }
        }

        private int _RuleForceUpgradeTimes;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"RuleForceUpgradeTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuleForceUpgradeTimes {
            get { return _RuleForceUpgradeTimes; }
            set { _RuleForceUpgradeTimes = value; }
        }

        private float _StoneRefineCriticalRate;
        /// <summary>
        /// A float fraction held in four bytes. 0.15 becomes the nearest float, about 0.150000006,
        /// so comparisons against a decimal literal need a tolerance rather than ==.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"StoneRefineCriticalRate", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float StoneRefineCriticalRate {
            get { return _StoneRefineCriticalRate; }
            set { _StoneRefineCriticalRate = value; }
        }

        private int _BuyRebornStoneTimes;
        /// <summary>
        /// Each of the Buy...Times counts up to 127 fits a one-byte varint. With its key that makes
        /// two bytes per field, and all of them are written even at 0 because each is required.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"BuyRebornStoneTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyRebornStoneTimes {
            get { return _BuyRebornStoneTimes; }
            set { _BuyRebornStoneTimes = value; }
        }

        private int _BuyArenaTimes;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BuyArenaTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyArenaTimes {
            get { return _BuyArenaTimes; }
            set { _BuyArenaTimes = value; }
        }

        private int _BuySingleBossTimes;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"BuySingleBossTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuySingleBossTimes {
            get { return _BuySingleBossTimes; }
            set { _BuySingleBossTimes = value; }
        }

        private int _BuyStaminaTimes;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BuyStaminaTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyStaminaTimes {
            get { return _BuyStaminaTimes; }
            set { _BuyStaminaTimes = value; }
        }

        private int _BuyGoblinsTreasuresTimes;
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"BuyGoblinsTreasuresTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyGoblinsTreasuresTimes {
            get { return _BuyGoblinsTreasuresTimes; }
            set { _BuyGoblinsTreasuresTimes = value; }
        }

        private int _BuySecretPlaceTimes;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"BuySecretPlaceTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuySecretPlaceTimes {
            get { return _BuySecretPlaceTimes; }
            set { _BuySecretPlaceTimes = value; }
        }

        private int _BuyGriftTimes;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"BuyGriftTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyGriftTimes {
            get { return _BuyGriftTimes; }
            set { _BuyGriftTimes = value; }
        }

        private int _BuyMineTimes;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"BuyMineTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyMineTimes {
            get { return _BuyMineTimes; }
            set { _BuyMineTimes = value; }
        }

        private int _PaiedSmashPotTimes;
        /// <summary>
        /// The name stays as spelled. The binary form carries only tag 14, so renaming the property
        /// keeps stored data readable; the Name string only shows up in generated schema text.
        /// </summary>
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"PaiedSmashPotTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PaiedSmashPotTimes {
            get { return _PaiedSmashPotTimes; }
            set { _PaiedSmashPotTimes = value; }
        }

        private float _goldDropRateUp;
        /// <summary>
        /// Tag 15 is the last one whose key fits in one byte: (15 &lt;&lt; 3) | 5 = 125 for a
        /// fixed32 float.
        /// </summary>
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"goldDropRateUp", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float goldDropRateUp {
            get { return _goldDropRateUp; }
            set { _goldDropRateUp = value; }
        }

        private float _expDropRateUp;
        /// <summary>
        /// Tag 16 with wire type 5 gives key 133, which is past 127. This field and every later one
        /// therefore pay a two-byte key.
        /// </summary>
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"expDropRateUp", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float expDropRateUp {
            get { return _expDropRateUp; }
            set { _expDropRateUp = value; }
        }

        private float _MFUp;
        /// <summary>
        /// Stored the same way as the two fields above, as a four-byte float. Nothing here keeps it
        /// at or above 0.
        /// </summary>
        [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"MFUp", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float MFUp {
            get { return _MFUp; }
            set { _MFUp = value; }
        }

        private int _MyateryStoneBagCapacity;
        /// <summary>
        /// The name stays as spelled. A capacity of 0 or below is stored as given, because nothing
        /// here sets a floor.
        /// </summary>
        [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"MyateryStoneBagCapacity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MyateryStoneBagCapacity {
            get { return _MyateryStoneBagCapacity; }
            set { _MyateryStoneBagCapacity = value; }
        }

        private int _BuyDiceTimes;
        [ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"BuyDiceTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyDiceTimes {
            get { return _BuyDiceTimes; }
            set { _BuyDiceTimes = value; }
        }

        private int _BuyControlledDiceTimes;
        [ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"BuyControlledDiceTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyControlledDiceTimes {
            get { return _BuyControlledDiceTimes; }
            set { _BuyControlledDiceTimes = value; }
        }

        private int _WishTimes;
        [ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"WishTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int WishTimes {
            get { return _WishTimes; }
            set { _WishTimes = value; }
        }

        private int _BuyPeakArenaTimes;
        /// <summary>
        /// Tag 22 is the highest here. A new field needs an unused number above it, because reusing
        /// a tag would make old data load into the wrong field.
        /// </summary>
        [ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"BuyPeakArenaTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyPeakArenaTimes {
            get { return _BuyPeakArenaTimes; }
            set { _BuyPeakArenaTimes = value; }
        }
        /// <summary>
        /// Null until an undeclared tag is read. After that it holds those fields so that saving
        /// the row writes them back unchanged.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
