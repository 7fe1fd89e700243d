/*
 * Protobuf-net description of one member: a required int id at tag 1 and nine optional fields at
 * tags 2 to 10 (type, two long times, name, lv, reborns, icon, isMale and peakArenaGrade). The
 * same type appears in UnionApplyRequestProto's member field and in UnionProto's members and
 * requestIds lists, so any tag change affects all three. Optional fields equal to their default
 * are omitted.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionMemberProto")]
    public class UnionMemberProto : IExtensible
    {
        private int _id;
        private int _type;
        private long _lastOnlineTime;
        private string _name;
        private int _lv;
        private int _reborns;
        private int _icon;
        private bool _isMale;
        private long _lastDonateTime;
        private int _peakArenaGrade;
        private IExtension extensionObject;

        /// <summary>
        /// name starts as "", so a member read without tag 4 returns an empty string, and an empty
        /// name is not written.
        /// </summary>
        public UnionMemberProto()
        {
            this._name = string.Empty;
        }

        /// <summary>
        /// Required, so id is written even when 0. With key 08, an id of 300 encodes as 08 AC 02.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Raw int code with no enum or range check here, so any int value round-trips as sent.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// Written as a long varint: positive values up to 2^63-1 take at most nine bytes, while
        /// negatives take ten.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="lastOnlineTime", DataFormat=DataFormat.TwosComplement)]
        public long lastOnlineTime
        {
            get
            {
                return this._lastOnlineTime;
            }
            set
            {
                this._lastOnlineTime = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="name", DataFormat=DataFormat.Default), DefaultValue("")]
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

        [ProtoMember(5, IsRequired=false, Name="lv", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int lv
        {
            get
            {
                return this._lv;
            }
            set
            {
                this._lv = value;
            }
        }

        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="reborns", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(7, IsRequired=false, Name="icon", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        /// <summary>
        /// Defaults to false and is written only when true, so absent means false.
        /// </summary>
        [DefaultValue(false), ProtoMember(8, IsRequired=false, Name="isMale", DataFormat=DataFormat.Default)]
        public bool isMale
        {
            get
            {
                return this._isMale;
            }
            set
            {
                this._isMale = value;
            }
        }

        /// <summary>
        /// Kept apart from lastOnlineTime and from the donate entries' donateTime; nothing here
        /// links them.
        /// </summary>
        [DefaultValue(0L), ProtoMember(9, IsRequired=false, Name="lastDonateTime", DataFormat=DataFormat.TwosComplement)]
        public long lastDonateTime
        {
            get
            {
                return this._lastDonateTime;
            }
            set
            {
                this._lastDonateTime = value;
            }
        }

        /// <summary>
        /// Tag 10 still fits a one-byte key (10 &lt;&lt; 3 = 80, or 50 hex). Tags from 16 up need
        /// two bytes.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="peakArenaGrade", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int peakArenaGrade
        {
            get
            {
                return this._peakArenaGrade;
            }
            set
            {
                this._peakArenaGrade = value;
            }
        }

        /// <summary>
        /// Lazily created store for unknown fields, carried through re-serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
