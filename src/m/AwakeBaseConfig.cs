/*
 * Maps one awakening row onto five required int fields on tags 1 to 5: the level and four
 * requirements. All are plain varints written on every encode, so a row whose requirements are 0
 * still carries all five fields.
 */
namespace m {

    /// <summary>
    /// One awakening level: the rank, raise and level a companion needs and how much material it
    /// costs.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="AwakeBaseConfig")]
    [System.Serializable]
    public class AwakeBaseConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// Identifies the row. Nothing here checks that levels are unique or consecutive.
        /// </summary>
        private int _AwakeLevel;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AwakeLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AwakeLevel {
            get { return _AwakeLevel; }
            set { _AwakeLevel = value; }
        }

        private int _RankNeeded;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RankNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RankNeeded {
            get { return _RankNeeded; }
            set { _RankNeeded = value; }
        }

        /// <summary>
        /// RankNeeded, RaiseNeeded and LevelNeeded are separate thresholds; this class does not
        /// combine or compare them.
        /// </summary>
        private int _RaiseNeeded;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RaiseNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RaiseNeeded {
            get { return _RaiseNeeded; }
            set { _RaiseNeeded = value; }
        }

        private int _LevelNeeded;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LevelNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int LevelNeeded {
            get { return _LevelNeeded; }
            set { _LevelNeeded = value; }
        }

        /// <summary>
        /// Only an amount; which material it refers to is not a field of this class.
        /// </summary>
        private int _MaterialAmountNeeded;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MaterialAmountNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MaterialAmountNeeded {
            get { return _MaterialAmountNeeded; }
            set { _MaterialAmountNeeded = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
