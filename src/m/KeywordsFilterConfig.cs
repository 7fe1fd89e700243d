/*
 * Wraps a single keyword string in a one-field protobuf-net message. No matching logic lives in
 * this type.
 */
namespace m {

    /// <summary>
    /// One banned keyword; matched ignoring case.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="KeywordsFilterConfig")]
    [System.Serializable]
    public class KeywordsFilterConfig : ProtoBuf.IExtensible {
        private string _keyword;
        /// <summary>
        /// The text is stored exactly as given, because this property neither changes case nor
        /// trims.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"keyword", DataFormat = ProtoBuf.DataFormat.Default)]
        public string keyword {
            get { return _keyword; }
            set { _keyword = value; }
        }
        /// <summary>
        /// Retains unknown tags from the input for round-tripping.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
