/*
 * Defines a protobuf-net message with one optional ActivityDialItemProto, a mainId and an optional
 * ActivityDialTotalInfoProto. No field is required, so an empty payload yields nulls and 0.
 * Unknown tags are preserved in the extension object.
 */
namespace lanmetia
{
    using ProtoBuf;

    [ProtoContract(Name="ActivityDialProto")]
    [System.Serializable]
    public class ActivityDialProto : IExtensible
    {
        private ActivityDialItemProto _items;
        private int _mainId;
        private ActivityDialTotalInfoProto _totalInfo;

        private IExtension extensionObject;

        /// <summary>
        /// Holds a single nested message, not a list; when it is null it is not written, and it
        /// reads back as null.
        /// </summary>
        [System.ComponentModel.DefaultValue((string) null), ProtoMember(1, IsRequired=false, Name="items", DataFormat=DataFormat.Default)]
        public ActivityDialItemProto items
        {
            get
            {
                return this._items;
            }
            set
            {
                this._items = value;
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
        /// Carries cumulative dial data, including the luckyInfo list; null is omitted and reads
        /// back as null.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="totalInfo", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue((string) null)]
        public ActivityDialTotalInfoProto totalInfo
        {
            get
            {
                return this._totalInfo;
            }
            set
            {
                this._totalInfo = value;
            }
        }

        /// <summary>
        /// Lazily creates the unknown-field store on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
