/*
 * Defines a protobuf-net message with a repeated list of ActivityContinuallyRechargeItemProto at
 * tag 1 and an optional mainId at tag 2. The list has no setter, so the serializer fills it
 * through the getter. Unknown tags are kept in the extension object, so they are written back out
 * unchanged.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [System.Serializable, ProtoContract(Name="ActivityContinuallyRechargeProto")]
    public class ActivityContinuallyRechargeProto : IExtensible
    {
        /// <summary>
        /// Being readonly and initialised here, the list is never null; deserializing into an
        /// instance that already holds items appends to them rather than replacing them.
        /// </summary>
        private readonly List<ActivityContinuallyRechargeItemProto> _items = new List<ActivityContinuallyRechargeItemProto>();
        private int _mainId;

        private IExtension extensionObject;

        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<ActivityContinuallyRechargeItemProto> items
        {
            get
            {
                return this._items;
            }
        }

        /// <summary>
        /// A mainId equal to the default 0 is not written, so a sent zero and an absent field read
        /// the same.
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
        /// Lazily creates the unknown-field store when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
