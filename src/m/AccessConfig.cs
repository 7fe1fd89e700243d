/*
 * Maps one access table row onto five required protobuf fields, tags 1 to 5: two ints and three
 * strings. Required fields are written on every encode, even when an int is 0 or a string is
 * empty, so each encoded row carries all five.
 */
namespace m {

    /// <summary>
    /// One row of the access table: a game feature a source link can point to, with its icon, name,
    /// text and the version that feature needs.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="AccessConfig")]
    [System.Serializable]
    public class AccessConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// No field has an initializer, so ints start at 0 and strings at null until a decode fills
        /// them.
        /// </summary>
        private int _AccessID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccessID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AccessID {
            get { return _AccessID; }
            set { _AccessID = value; }
        }

        private string _Icon;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Icon {
            get { return _Icon; }
            set { _Icon = value; }
        }

        private string _FunctionName;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"FunctionName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FunctionName {
            get { return _FunctionName; }
            set { _FunctionName = value; }
        }

        private string _Description;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Description", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Description {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// A plain varint: 300 encodes as 0xAC 0x02 after key byte 0x28, since (5 &lt;&lt; 3) | 0 =
        /// 40.
        /// </summary>
        private int _FunctionVersionNeeded;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"FunctionVersionNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionVersionNeeded {
            get { return _FunctionVersionNeeded; }
            set { _FunctionVersionNeeded = value; }
        }
        /// <summary>
        /// Holds any columns on the wire outside these five tags, so they are not lost on
        /// re-encode.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
