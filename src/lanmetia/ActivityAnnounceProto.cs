/*
 * Defines one protobuf-net message with a required nested announce item at tag 1 and an optional
 * int mainId at tag 2. The serializer reads and writes through the properties, matching fields by
 * tag number rather than by name. Fields with tags this class does not know are kept in the
 * extension object, so they survive a read-then-write cycle.
 */
namespace lanmetia
{
    using ProtoBuf;

    [ProtoContract(Name="ActivityAnnounceProto"), System.Serializable]
    public class ActivityAnnounceProto : IExtensible
    {
        private ActivityAnnounceItemProto _announce;
        private int _mainId;

        private IExtension extensionObject;

        /// <summary>
        /// IsRequired means protobuf-net expects tag 1 on every payload and rejects a message that
        /// lacks it.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="announce", DataFormat=DataFormat.Default)]
        public ActivityAnnounceItemProto announce
        {
            get
            {
                return this._announce;
            }
            set
            {
                this._announce = value;
            }
        }

        /// <summary>
        /// The DefaultValue of 0 means a mainId of 0 is left off the wire, and a reader that finds
        /// no tag 2 keeps its field's own 0.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="mainId", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int mainId
        {
            get
            {
                return this._mainId;
            }
            set
            {
                this._mainId = value;
            }
        }

        /// <summary>
        /// Lazily creates the store for unrecognised fields when createIfMissing is true, and keeps
        /// it on this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
