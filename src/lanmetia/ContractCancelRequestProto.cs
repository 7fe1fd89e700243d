/*
 * Defines a message with a required mainId, an optional isMain flag and an optional playerId. Only
 * tag 1 must be present. Defaults of false and 0 are left off the wire, and unknown tags are
 * retained.
 */
namespace lanmetia
{
    using ProtoBuf;

    [ProtoContract(Name="ContractCancelRequestProto"), System.Serializable]
    public class ContractCancelRequestProto : IExtensible
    {
        private int _mainId;
        private bool _isMain;
        private int _playerId;

        private IExtension extensionObject;

        /// <summary>
        /// Required: protobuf-net rejects a payload without tag 1, even when the value is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="mainId", DataFormat=DataFormat.TwosComplement)]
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
        /// A false value is omitted on write.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), ProtoMember(2, IsRequired=false, Name="isMain", DataFormat=DataFormat.Default)]
        public bool isMain
        {
            get
            {
                return this._isMain;
            }
            set
            {
                this._isMain = value;
            }
        }

        /// <summary>
        /// A playerId of 0 is omitted.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoMember(3, IsRequired=false, Name="playerId", DataFormat=DataFormat.TwosComplement)]
        public int playerId
        {
            get
            {
                return this._playerId;
            }
            set
            {
                this._playerId = value;
            }
        }

        /// <summary>
        /// Lazily creates the unknown-field store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
