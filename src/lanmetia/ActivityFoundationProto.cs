/*
 * Defines a message with a required result, a repeated list of ActivityUpgradeItemProto, a mainId
 * and an isBuy flag. Apart from the missing totalBuyNum it mirrors ActivityFoundationNumProto, but
 * isBuy sits at tag 4 here rather than tag 5. Unknown tags are retained in the extension object.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ActivityFoundationProto"), System.Serializable]
    public class ActivityFoundationProto : IExtensible
    {
        private int _result;
        private readonly List<ActivityUpgradeItemProto> _items = new List<ActivityUpgradeItemProto>();
        private int _mainId;
        private bool _isBuy;

        private IExtension extensionObject;

        /// <summary>
        /// Required: protobuf-net rejects a payload without tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        /// <summary>
        /// The serializer adds to this existing readonly list, so it is never null and appends if
        /// reused.
        /// </summary>
        [ProtoMember(2, Name="items", DataFormat=DataFormat.Default)]
        public List<ActivityUpgradeItemProto> items
        {
            get
            {
                return this._items;
            }
        }

        /// <summary>
        /// A value of 0 is not written.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoMember(3, IsRequired=false, Name="mainId", DataFormat=DataFormat.TwosComplement)]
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
        /// A false value is omitted; a reader that finds no tag 4 keeps false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), ProtoMember(4, IsRequired=false, Name="isBuy", DataFormat=DataFormat.Default)]
        public bool isBuy
        {
            get
            {
                return this._isBuy;
            }
            set
            {
                this._isBuy = value;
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
