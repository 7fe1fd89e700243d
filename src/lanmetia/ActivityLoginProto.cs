/*
 * Defines a protobuf-net message holding a repeated list of ActivityLoginItemProto at tag 1 and an
 * optional mainId at tag 2. No field is required, so an empty payload gives an empty list and 0.
 * Unknown tags are preserved.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [System.Serializable, ProtoContract(Name="ActivityLoginProto")]
    public class ActivityLoginProto : IExtensible
    {
        /// <summary>
        /// Readonly and pre-created, so it is never null; deserialization adds items to it through
        /// the getter.
        /// </summary>
        private readonly List<ActivityLoginItemProto> _items = new List<ActivityLoginItemProto>();
        private int _mainId;

        private IExtension extensionObject;

        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<ActivityLoginItemProto> items
        {
            get
            {
                return this._items;
            }
        }

        /// <summary>
        /// A mainId of 0 is left off the wire.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoMember(2, IsRequired=false, Name="mainId", DataFormat=DataFormat.TwosComplement)]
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
        /// Creates the unknown-field store on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
