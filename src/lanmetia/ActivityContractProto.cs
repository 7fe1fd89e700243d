/*
 * Defines a contract record: a required contractId, one optional mainContract and a repeated
 * followContract list, both of type ContractPlayerInfoProto, plus level, experience, return value,
 * cancel time, player and name fields. Wire layout follows tag numbers, not declaration order:
 * mainContract is tag 2, followContract tag 3 and mainId tag 8. Any optional field whose value
 * equals its declared default is omitted on write, so a reader cannot tell a sent default from a
 * missing one. ContractRelationProto carries an instance of this class at its tag 2.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [System.Serializable, ProtoContract(Name="ActivityContractProto")]
    public class ActivityContractProto : IExtensible
    {
        private int _contractId;
        private readonly List<ContractPlayerInfoProto> _followContract = new List<ContractPlayerInfoProto>();
        private int _mainId;
        private ContractPlayerInfoProto _mainContract;
        /// <summary>
        /// Starts as string.Empty to match DefaultValue(""), so a name that was never sent reads as
        /// empty, not null.
        /// </summary>
        private string _name = string.Empty;
        private int _contractLevel;
        private int _contractExp;
        /// <summary>
        /// Distinct from _mainReturnValue: this one is a float at tag 6, and the other is an int at
        /// tag 12.
        /// </summary>
        private float _returnValue;
        private long _cancelTime;
        private int _playerId;
        private int _totalContractExp;
        private int _mainReturnValue;

        /// <summary>
        /// Holds fields with unknown tags so they are written back on re-serialization.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The only required field; protobuf-net rejects a payload without tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="contractId", DataFormat=DataFormat.TwosComplement)]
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
        /// A getter-only repeated field: the serializer adds entries to this same readonly list, so
        /// it is never null and grows if deserialized into a non-empty instance.
        /// </summary>
        [ProtoMember(3, Name="followContract", DataFormat=DataFormat.Default)]
        public List<ContractPlayerInfoProto> followContract
        {
            get
            {
                return this._followContract;
            }
        }

        /// <summary>
        /// The default is null, so a null mainContract is not written and stays null on read;
        /// callers must handle its absence.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="mainContract", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue((string) null)]
        public ContractPlayerInfoProto mainContract
        {
            get
            {
                return this._mainContract;
            }
            set
            {
                this._mainContract = value;
            }
        }

        /// <summary>
        /// Tag 8 even though it is declared third; renumbering would break existing payloads.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="mainId", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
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

        [System.ComponentModel.DefaultValue(""), ProtoMember(9, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="contractLevel", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int contractLevel
        {
            get
            {
                return this._contractLevel;
            }
            set
            {
                this._contractLevel = value;
            }
        }

        [System.ComponentModel.DefaultValue(0), ProtoMember(5, IsRequired=false, Name="contractExp", DataFormat=DataFormat.TwosComplement)]
        public int contractExp
        {
            get
            {
                return this._contractExp;
            }
            set
            {
                this._contractExp = value;
            }
        }

        /// <summary>
        /// FixedSize writes the float as a 4-byte fixed-width field; a value of exactly 0f is
        /// omitted.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="returnValue", DataFormat=DataFormat.FixedSize), System.ComponentModel.DefaultValue(0f)]
        public float returnValue
        {
            get
            {
                return this._returnValue;
            }
            set
            {
                this._returnValue = value;
            }
        }

        /// <summary>
        /// Written as a varint, so negative values take ten bytes; 0L is omitted.
        /// </summary>
        [System.ComponentModel.DefaultValue(0L), ProtoMember(7, IsRequired=false, Name="cancelTime", DataFormat=DataFormat.TwosComplement)]
        public long cancelTime
        {
            get
            {
                return this._cancelTime;
            }
            set
            {
                this._cancelTime = value;
            }
        }

        [ProtoMember(10, IsRequired=false, Name="playerId", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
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
        /// Tag 11 is a separate field from contractExp at tag 5; the two are sent independently.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="totalContractExp", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int totalContractExp
        {
            get
            {
                return this._totalContractExp;
            }
            set
            {
                this._totalContractExp = value;
            }
        }

        /// <summary>
        /// An int at tag 12, unrelated on the wire to the float returnValue at tag 6.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoMember(12, IsRequired=false, Name="mainReturnValue", DataFormat=DataFormat.TwosComplement)]
        public int mainReturnValue
        {
            get
            {
                return this._mainReturnValue;
            }
            set
            {
                this._mainReturnValue = value;
            }
        }

        /// <summary>
        /// Creates the unknown-field store only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
