/*
 * A protobuf-net row for one companion star level: three required members tagged 1 to 3, plus an
 * extension store so that unknown tags read in are written back out.
 */
namespace m {

    /// <summary>
    /// One companion star level: total stars needed and the attribute percentage it adds.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntourageStarConfig")]
    [System.Serializable]
    public class EntourageStarConfig : ProtoBuf.IExtensible {
        private int _StarMarkLevel;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative level takes ten bytes on the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarMarkLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StarMarkLevel {
            get { return _StarMarkLevel; }
            set { _StarMarkLevel = value; }
        }

        private int _TotalStarNeeded;
        /// <summary>
        /// IsRequired makes the member written even when it holds zero.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TotalStarNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TotalStarNeeded {
            get { return _TotalStarNeeded; }
            set { _TotalStarNeeded = value; }
        }

        private double _AttributePercentageUp;
        /// <summary>
        /// FixedSize writes the double as eight raw bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AttributePercentageUp", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double AttributePercentageUp {
            get { return _AttributePercentageUp; }
            set { _AttributePercentageUp = value; }
        }
        /// <summary>
        /// Keeps undeclared fields when a row is read and written again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is made lazily, only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
