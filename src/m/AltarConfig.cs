namespace m {

    /// <summary>
    /// One altar row, sent in the JSON config update next to the monster rows. MonsterConfigManager
    /// keeps the rows by ID; no code reads another column, so only ID is declared and the other
    /// fields on the wire are kept in the extension store.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="AltarConfig")]
    [System.Serializable]
    public class AltarConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Keeps undeclared fields when a row is read and written again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
