/*
 * Holds the unlock requirements for one feature as a protobuf-net contract of seven required int
 * fields on tags 1 to 7. Each field is written as a varint even when it is 0. The class only holds
 * the thresholds and checks none of them against a player. Tags it does not declare are kept in
 * the extension store.
 */
namespace m {

    /// <summary>
    /// What a player needs before one feature opens: reborn count, level, cleared stage, tutorial,
    /// VIP level and client version.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="UnlockConfig")]
    [System.Serializable]
    public class UnlockConfig : ProtoBuf.IExtensible {
        private int _UnlockFunctionID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UnlockFunctionID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int UnlockFunctionID {
            get { return _UnlockFunctionID; }
            set { _UnlockFunctionID = value; }
        }

        private int _RebornTimes;
        /// <summary>
        /// Each requirement is a plain int with no separate flag for "not needed". Whether 0 means
        /// no requirement is up to the code that reads the row.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RebornTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RebornTimes {
            get { return _RebornTimes; }
            set { _RebornTimes = value; }
        }

        private int _NeedLevel;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NeedLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NeedLevel {
            get { return _NeedLevel; }
            set { _NeedLevel = value; }
        }

        private int _ClearLevel;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ClearLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ClearLevel {
            get { return _ClearLevel; }
            set { _ClearLevel = value; }
        }

        private int _TutorialID;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"TutorialID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TutorialID {
            get { return _TutorialID; }
            set { _TutorialID = value; }
        }

        private int _VIPLevel;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"VIPLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int VIPLevel {
            get { return _VIPLevel; }
            set { _VIPLevel = value; }
        }

        private int _FunctionVersionNeeded;
        /// <summary>
        /// Sits on tag 7 like the other requirements and is compared nowhere in this class. A
        /// version number above 127 takes two varint bytes instead of one.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"FunctionVersionNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionVersionNeeded {
            get { return _FunctionVersionNeeded; }
            set { _FunctionVersionNeeded = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null until protobuf-net reads an undeclared tag or a caller asks with createIfMissing
        /// true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
