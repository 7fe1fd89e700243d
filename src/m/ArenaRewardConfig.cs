/*
 * Maps an arena reward row onto three required int fields, Ranking, ArenaCoin and RaiseStone, on
 * tags 1 to 3. Each is written on every encode, even when it is 0.
 */
namespace m {

    /// <summary>
    /// One arena ranking reward: arena coins and raise stones for a ranking.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ArenaRewardConfig")]
    [System.Serializable]
    public class ArenaRewardConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// Holds one int per row, so each row covers a single ranking; a ranking of 1 is sent as
        /// 0x08 0x01.
        /// </summary>
        private int _Ranking;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Ranking", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Ranking {
            get { return _Ranking; }
            set { _Ranking = value; }
        }

        private int _ArenaCoin;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ArenaCoin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ArenaCoin {
            get { return _ArenaCoin; }
            set { _ArenaCoin = value; }
        }

        private int _RaiseStone;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RaiseStone", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RaiseStone {
            get { return _RaiseStone; }
            set { _RaiseStone = value; }
        }
        /// <summary>
        /// Keeps any tags a row carries beyond these three.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
