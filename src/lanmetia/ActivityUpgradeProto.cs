/*
 * Defines a protobuf-net message with a repeated list of ActivityUpgradeItemProto at tag 1 and an
 * optional mainId at tag 2. It uses the same item type as the two foundation messages. Unknown
 * tags are preserved.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ActivityUpgradeProto"), System.Serializable]
    public class ActivityUpgradeProto : IExtensible
    {
        /// <summary>
        /// Readonly and pre-created, so deserialization adds to it and it is never null.
        /// </summary>
        private readonly List<ActivityUpgradeItemProto> _items = new List<ActivityUpgradeItemProto>();
        private int _mainId;

        private IExtension extensionObject;

        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<ActivityUpgradeItemProto> items
        {
            get
            {
                return this._items;
            }
        }

        /// <summary>
        /// A value of 0 is omitted on write.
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
        /// Lazily creates the unknown-field store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
