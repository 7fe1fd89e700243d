/*
 * Describes one reborn count as a protobuf-net contract of eighteen required fields. The first six
 * are the count, multiplier, stone and experience costs and talent points. Then come three slots
 * of four fields each (icon, name, description, function id) on tags 7-10, 11-14 and 15-18.
 * Doubles go on the wire as fixed eight-byte values, ints as varints and texts as length-prefixed
 * strings. Fields with tags the class does not declare are kept in the extension store.
 */
namespace m {

    /// <summary>
    /// One reborn count: attribute multiplier, reborn stones and experience it needs, talent
    /// points, and up to three features it unlocks (a slot counts only when its icon is set).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="RebornConfig")]
    [System.Serializable]
    public class RebornConfig : ProtoBuf.IExtensible {
        private int _RebornTimes;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RebornTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RebornTimes {
            get { return _RebornTimes; }
            set { _RebornTimes = value; }
        }

        private double _AttributeMultiplier;
        /// <summary>
        /// A FixedSize double always takes eight bytes plus a one-byte key. A value like 1.1 is
        /// held as the nearest binary double, so products of several multipliers may differ
        /// slightly from the decimal result.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double AttributeMultiplier {
            get { return _AttributeMultiplier; }
            set { _AttributeMultiplier = value; }
        }

        private int _NeedRebornStoneNum;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NeedRebornStoneNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NeedRebornStoneNum {
            get { return _NeedRebornStoneNum; }
            set { _NeedRebornStoneNum = value; }
        }

        /// <summary>
        /// NeedExpExtra and NeedExpMultiplier are separate doubles on tags 4 and 5. Nothing in this
        /// class combines them or checks their range, so 0 and negative values load as given.
        /// </summary>
        private double _NeedExpExtra;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NeedExpExtra", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double NeedExpExtra {
            get { return _NeedExpExtra; }
            set { _NeedExpExtra = value; }
        }

        private double _NeedExpMultiplier;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"NeedExpMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double NeedExpMultiplier {
            get { return _NeedExpMultiplier; }
            set { _NeedExpMultiplier = value; }
        }

        private int _TalentPt;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"TalentPt", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TalentPt {
            get { return _TalentPt; }
            set { _TalentPt = value; }
        }

        private string _FunctionUnlockIcon1;
        /// <summary>
        /// Slot 1 spans tags 7 to 10. Every slot keeps the same four-field order (icon, name,
        /// description, id), so slot n starts at tag 3 + 4n: slot 2 at 11, slot 3 at 15.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"FunctionUnlockIcon1", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockIcon1 {
            get { return _FunctionUnlockIcon1; }
            set { _FunctionUnlockIcon1 = value; }
        }

        private string _FunctionUnlockName1;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"FunctionUnlockName1", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockName1 {
            get { return _FunctionUnlockName1; }
            set { _FunctionUnlockName1 = value; }
        }

        private string _FunctionUnlockDescription1;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"FunctionUnlockDescription1", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockDescription1 {
            get { return _FunctionUnlockDescription1; }
            set { _FunctionUnlockDescription1 = value; }
        }

        private int _FunctionID1;
        /// <summary>
        /// Because the field is required, a slot with no feature still writes its id, 0 when unset,
        /// at the cost of a key byte and a value byte.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"FunctionID1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionID1 {
            get { return _FunctionID1; }
            set { _FunctionID1 = value; }
        }

        private string _FunctionUnlockIcon2;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"FunctionUnlockIcon2", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockIcon2 {
            get { return _FunctionUnlockIcon2; }
            set { _FunctionUnlockIcon2 = value; }
        }

        private string _FunctionUnlockName2;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"FunctionUnlockName2", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockName2 {
            get { return _FunctionUnlockName2; }
            set { _FunctionUnlockName2 = value; }
        }

        private string _FunctionUnlockDescription2;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"FunctionUnlockDescription2", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockDescription2 {
            get { return _FunctionUnlockDescription2; }
            set { _FunctionUnlockDescription2 = value; }
        }

        private int _FunctionID2;
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"FunctionID2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionID2 {
            get { return _FunctionID2; }
            set { _FunctionID2 = value; }
        }

        private string _FunctionUnlockIcon3;
        /// <summary>
        /// From tag 16 on, the field key no longer fits in one byte. For a string, (16 &lt;&lt; 3)
        /// | 2 is 130, written as two varint bytes, so each field of slot 3 from here on costs one
        /// byte more than its twin in slot 1.
        /// </summary>
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"FunctionUnlockIcon3", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockIcon3 {
            get { return _FunctionUnlockIcon3; }
            set { _FunctionUnlockIcon3 = value; }
        }

        private string _FunctionUnlockName3;
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"FunctionUnlockName3", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockName3 {
            get { return _FunctionUnlockName3; }
            set { _FunctionUnlockName3 = value; }
        }

        private string _FunctionUnlockDescription3;
        [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"FunctionUnlockDescription3", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionUnlockDescription3 {
            get { return _FunctionUnlockDescription3; }
            set { _FunctionUnlockDescription3 = value; }
        }

        private int _FunctionID3;
        [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"FunctionID3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionID3 {
            get { return _FunctionID3; }
            set { _FunctionID3 = value; }
        }
        /// <summary>
        /// Null until a tag this class does not declare is read. After that it carries those fields
        /// so that saving the row writes them back.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
