/*
 * Defines a message pairing a required int result with an optional nested ActivityContractProto.
 * Result is tag 1 and contract is tag 2, although contract is declared first; the wire follows the
 * tags. Unknown tags are preserved.
 */
namespace lanmetia
{
    using ProtoBuf;

    [ProtoContract(Name="ContractRelationProto"), System.Serializable]
    public class ContractRelationProto : IExtensible
    {
        private int _result;
        private ActivityContractProto _contract;

        private IExtension extensionObject;

        /// <summary>
        /// A null contract is not written and reads back as null, so callers must check it before
        /// use.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="contract", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue((string) null)]
        public ActivityContractProto contract
        {
            get
            {
                return this._contract;
            }
            set
            {
                this._contract = value;
            }
        }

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
        /// Lazily creates the unknown-field store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
