/*
 * Defines a response-style message with a required int result, a repeated list of
 * ActivityUpgradeItemProto, a mainId, a totalBuyNum and an isBuy flag. It shares the item type
 * with ActivityFoundationProto and ActivityUpgradeProto, but its tag layout differs from
 * ActivityFoundationProto at tag 4. Optional fields equal to their defaults are not written.
 * Unknown tags are preserved for re-serialization.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ActivityFoundationNumProto"), System.Serializable]
    public class ActivityFoundationNumProto : IExtensible
    {
        private int _result;
        private readonly List<ActivityUpgradeItemProto> _items = new List<ActivityUpgradeItemProto>();
        private int _mainId;
        private int _totalBuyNum;
        private bool _isBuy;

        private IExtension extensionObject;

        /// <summary>
        /// Required at tag 1, so even a result of 0 must be present on the wire.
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
        /// The readonly list never becomes null; the serializer appends decoded items to it.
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
        /// A mainId of 0 is omitted on write.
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
        /// Tag 4 here is an int, while in ActivityFoundationProto tag 4 is the bool isBuy, so a
        /// payload of one type does not decode correctly as the other.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="totalBuyNum", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int totalBuyNum
        {
            get
            {
                return this._totalBuyNum;
            }
            set
            {
                this._totalBuyNum = value;
            }
        }

        /// <summary>
        /// Tag 5 here; false is the default and is not written.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="isBuy", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue(false)]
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
        /// Creates the unknown-field store when requested.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
