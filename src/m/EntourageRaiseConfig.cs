/*
 * Holds one raise-step record as a protobuf-net message of five tagged properties over private
 * backing fields, plus an extension store for unknown tags. The class carries values only and
 * checks none of them, so RaiseID ordering and the required counts are not enforced here.
 */
namespace m {

    /// <summary>
    /// One companion raise step: crack count, raise stones, attribute multiplier and reborn count
    /// needed.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntourageRaiseConfig")]
    [System.Serializable]
    public class EntourageRaiseConfig : ProtoBuf.IExtensible {
        private int _RaiseID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RaiseID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RaiseID {
            get { return _RaiseID; }
            set { _RaiseID = value; }
        }

        private int _CrackNumNeeded;
        /// <summary>
        /// CrackNumNeeded and RaiseStoneNum are ints with no lower bound. Zero is still written
        /// because each field is marked required.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CrackNumNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int CrackNumNeeded {
            get { return _CrackNumNeeded; }
            set { _CrackNumNeeded = value; }
        }

        private int _RaiseStoneNum;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RaiseStoneNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RaiseStoneNum {
            get { return _RaiseStoneNum; }
            set { _RaiseStoneNum = value; }
        }

        private double _AttributeMultiplier;
        /// <summary>
        /// AttributeMultiplier is a double of eight fixed bytes, wider than the float multipliers
        /// of EntourageConfig, so a value like 1.1 keeps double precision.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double AttributeMultiplier {
            get { return _AttributeMultiplier; }
            set { _AttributeMultiplier = value; }
        }

        private int _NeedPlayerRebornTimes;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"NeedPlayerRebornTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NeedPlayerRebornTimes {
            get { return _NeedPlayerRebornTimes; }
            set { _NeedPlayerRebornTimes = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
