/*
 * Defines one participant's record, used both as mainContract and as each followContract entry of
 * ActivityContractProto. Only playerId at tag 1 is required. The other thirteen fields are
 * optional: ints and longs written as varints, bools, and a name string. Any optional field equal
 * to its declared default (0, 0L, false or "") is omitted on write, so a reader cannot tell that
 * value from a field that was never set. Tags 1 to 14 follow declaration order. Unknown tags are
 * kept in the extension object.
 */
namespace lanmetia
{
    using ProtoBuf;

    [ProtoContract(Name="ContractPlayerInfoProto"), System.Serializable]
    public class ContractPlayerInfoProto : IExtensible
    {
        private int _playerId;
        /// <summary>
        /// Starts as string.Empty to match DefaultValue(""), so a missing name reads as empty, not
        /// null.
        /// </summary>
        private string _playerName = string.Empty;
        private int _reborns;
        private int _recharge;
        private int _provideDiamond;
        private int _contractLevel;
        private bool _isContract;
        private long _cancelTime;
        private long _offLineTime;
        private bool _isApproved;
        private int _contractId;
        private long _signTime;
        private bool _inGame;
        private int _vipLevel;

        private IExtension extensionObject;

        /// <summary>
        /// The only required field; a payload without tag 1 is rejected even when the id is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="playerId", DataFormat=DataFormat.TwosComplement)]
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
        /// An empty name is not written.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), ProtoMember(2, IsRequired=false, Name="playerName", DataFormat=DataFormat.Default)]
        public string playerName
        {
            get
            {
                return this._playerName;
            }
            set
            {
                this._playerName = value;
            }
        }

        /// <summary>
        /// A value of 0 is not sent; negative ints would take ten bytes as varints.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="reborns", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int reborns
        {
            get
            {
                return this._reborns;
            }
            set
            {
                this._reborns = value;
            }
        }

        /// <summary>
        /// A value of 0 is omitted on write.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="recharge", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int recharge
        {
            get
            {
                return this._recharge;
            }
            set
            {
                this._recharge = value;
            }
        }

        /// <summary>
        /// A value of 0 is omitted on write.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="provideDiamond", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int provideDiamond
        {
            get
            {
                return this._provideDiamond;
            }
            set
            {
                this._provideDiamond = value;
            }
        }

        /// <summary>
        /// A per-player value at tag 6, separate from the contractLevel field at tag 4 of
        /// ActivityContractProto.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoMember(6, IsRequired=false, Name="contractLevel", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// A false value is omitted, so a reader sees false both when it was sent as false and when
        /// it was never set.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), ProtoMember(7, IsRequired=false, Name="isContract", DataFormat=DataFormat.Default)]
        public bool isContract
        {
            get
            {
                return this._isContract;
            }
            set
            {
                this._isContract = value;
            }
        }

        /// <summary>
        /// A long varint; 0L is not written.
        /// </summary>
        [System.ComponentModel.DefaultValue(0L), ProtoMember(8, IsRequired=false, Name="cancelTime", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// A long varint; 0L is not written.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="offLineTime", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0L)]
        public long offLineTime
        {
            get
            {
                return this._offLineTime;
            }
            set
            {
                this._offLineTime = value;
            }
        }

        /// <summary>
        /// A false value is omitted on write.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), ProtoMember(10, IsRequired=false, Name="isApproved", DataFormat=DataFormat.Default)]
        public bool isApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                this._isApproved = value;
            }
        }

        /// <summary>
        /// A contractId of 0 is not written.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="contractId", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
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
        /// A long varint; 0L is omitted.
        /// </summary>
        [System.ComponentModel.DefaultValue(0L), ProtoMember(12, IsRequired=false, Name="signTime", DataFormat=DataFormat.TwosComplement)]
        public long signTime
        {
            get
            {
                return this._signTime;
            }
            set
            {
                this._signTime = value;
            }
        }

        /// <summary>
        /// A false value is omitted on write.
        /// </summary>
        [ProtoMember(13, IsRequired=false, Name="inGame", DataFormat=DataFormat.Default), System.ComponentModel.DefaultValue(false)]
        public bool inGame
        {
            get
            {
                return this._inGame;
            }
            set
            {
                this._inGame = value;
            }
        }

        /// <summary>
        /// A value of 0 is not sent.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoMember(14, IsRequired=false, Name="vipLevel", DataFormat=DataFormat.TwosComplement)]
        public int vipLevel
        {
            get
            {
                return this._vipLevel;
            }
            set
            {
                this._vipLevel = value;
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
