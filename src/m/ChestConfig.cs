namespace m {

    /// <summary>
    /// One chest row, sent in the JSON config update next to the monster rows. No code reads any
    /// column, so none is declared; the fields on the wire are kept in the extension store.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ChestConfig")]
    [System.Serializable]
    public class ChestConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// Keeps undeclared fields when a row is read and written again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
