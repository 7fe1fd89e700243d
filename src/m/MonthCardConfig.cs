/*
 * Holds one month card offer as a six-field protobuf-net message: an ID, a remark string and four
 * integer amounts. The type stores those amounts but never combines them.
 */
namespace m {

    /// <summary>
    /// One month card: price, the crystals given at once and daily, and how many days it lasts.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="MonthCardConfig")]
    [System.Serializable]
    public class MonthCardConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Remark;
        /// <summary>
        /// The remark is free text carried with the row, and its tag 2 key byte is 0x12.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Remark", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Remark {
            get { return _Remark; }
            set { _Remark = value; }
        }

        private int _Price;
        /// <summary>
        /// The price is an int, so no fractional amount can be stored in it.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Price", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Price {
            get { return _Price; }
            set { _Price = value; }
        }

        private int _RewardRightNow;
        /// <summary>
        /// The immediate and daily rewards are separate tags, 4 and 5, and each is written even
        /// when zero.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"RewardRightNow", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RewardRightNow {
            get { return _RewardRightNow; }
            set { _RewardRightNow = value; }
        }

        private int _DailyReward;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DailyReward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int DailyReward {
            get { return _DailyReward; }
            set { _DailyReward = value; }
        }

        private int _GetDays;
        /// <summary>
        /// GetDays is a signed int, so zero or negative values are accepted and stored unchanged.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"GetDays", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int GetDays {
            get { return _GetDays; }
            set { _GetDays = value; }
        }
        /// <summary>
        /// Carries unknown tags from the input through to the next write.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
