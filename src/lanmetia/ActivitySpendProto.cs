/*
 * Defines a protobuf-net message with a repeated list of ActivitySpendItemProto at tag 1 and an
 * optional mainId at tag 2. No field is required. Unknown tags survive through the extension
 * object.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ActivitySpendProto"), System.Serializable]
    public class ActivitySpendProto : IExtensible
    {
        /// <summary>
        /// Never null; the serializer appends decoded items to this same list.
        /// </summary>
        private readonly List<ActivitySpendItemProto> _items = new List<ActivitySpendItemProto>();
        private int _mainId;

        private IExtension extensionObject;

        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<ActivitySpendItemProto> items
        {
            get
            {
                return this._items;
            }
        }

        /// <summary>
        /// A mainId of 0 is not written.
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
        /// Creates the unknown-field store when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
