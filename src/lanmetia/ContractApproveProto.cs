/*
 * Defines a message with a required mainId, plus optional contractId, playerId and isAgree fields.
 * Unlike most messages here, mainId is the required tag 1, so a payload without it is rejected.
 * Optional fields equal to 0 or false are not written, and unknown tags are kept in the extension
 * object.
 */
namespace lanmetia
{
    using ProtoBuf;

    [ProtoContract(Name="ContractApproveProto"), System.Serializable]
    public class ContractApproveProto : IExtensible
    {
        private int _mainId;
        private int _contractId;
        private int _playerId;
        private bool _isAgree;

        private IExtension extensionObject;

        /// <summary>
        /// Required at tag 1, so a mainId of 0 is still sent.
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
        /// A contractId of 0 is omitted, and a reader then keeps 0.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoMember(2, IsRequired=false, Name="contractId", DataFormat=DataFormat.TwosComplement)]
        public int contractId
        {
            get
            {
                return this._contractId;
            }
            set
            {
                this._contractId = value;
            }
        }

        /// <summary>
        /// A playerId of 0 is omitted.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="playerId", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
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
        /// A false value is not written, so a reader sees false whether or not the sender set it.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="isAgree", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue(false)]
        public bool isAgree
        {
            get
            {
                return this._isAgree;
            }
            set
            {
                this._isAgree = value;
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
