/*
 * Protobuf-net snapshot of one boss. It holds a required bossId at tag 1, hp and sufferHp as
 * doubles with string counterparts hpBig and sufferHpBig, an isDead flag, and a repeated list of
 * UnionBossAttackProto entries at tag 4. UnionBossProto embeds this type twice, under
 * currentBossDetail and previousBossDetail. Fields at their default values are left out of the
 * encoded bytes.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionBossDetailProto")]
    public class UnionBossDetailProto : IExtensible
    {
        private int _bossId;
        private double _hp;
        private double _sufferHp;
        /// <summary>
        /// Readonly and exposed only through a getter, so the list object is created once per
        /// instance. Deserializing appends entries to it, and callers add or clear items instead of
        /// replacing it.
        /// </summary>
        private readonly List<UnionBossAttackProto> _currentBossDetail = new List<UnionBossAttackProto>();
        private bool _isDead;
        private string _hpBig;
        private string _sufferHpBig;
        private IExtension extensionObject;

        /// <summary>
        /// Both string fields start as "", so they are never null on a new object and stay
        /// unwritten until given a non-empty value.
        /// </summary>
        public UnionBossDetailProto()
        {
            this._hpBig = string.Empty;
            this._sufferHpBig = string.Empty;
        }

        [ProtoMember(1, IsRequired=true, Name="bossId", DataFormat=DataFormat.TwosComplement)]
        public int bossId
        {
            get
            {
                return this._bossId;
            }
            set
            {
                this._bossId = value;
            }
        }

        /// <summary>
        /// hp and sufferHp are stored independently. Nothing here derives one from the other or
        /// keeps them in step with isDead or the string fields.
        /// </summary>
        [DefaultValue(0.0), ProtoMember(2, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public double hp
        {
            get
            {
                return this._hp;
            }
            set
            {
                this._hp = value;
            }
        }

        [DefaultValue(0.0), ProtoMember(3, IsRequired=false, Name="sufferHp", DataFormat=DataFormat.TwosComplement)]
        public double sufferHp
        {
            get
            {
                return this._sufferHp;
            }
            set
            {
                this._sufferHp = value;
            }
        }

        /// <summary>
        /// Each element is written as its own length-prefixed entry under tag 4. An empty list
        /// writes nothing, and a decoded message without tag 4 leaves the list empty rather than
        /// null.
        /// </summary>
        [ProtoMember(4, Name="currentBossDetail", DataFormat=DataFormat.Default)]
        public List<UnionBossAttackProto> currentBossDetail
        {
            get
            {
                return this._currentBossDetail;
            }
        }

        /// <summary>
        /// Written only when true, so a reader gets false both when the field is absent and when it
        /// was sent as false.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="isDead", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool isDead
        {
            get
            {
                return this._isDead;
            }
            set
            {
                this._isDead = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="hpBig", DataFormat=DataFormat.Default), DefaultValue("")]
        public string hpBig
        {
            get
            {
                return this._hpBig;
            }
            set
            {
                this._hpBig = value;
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="sufferHpBig", DataFormat=DataFormat.Default)]
        public string sufferHpBig
        {
            get
            {
                return this._sufferHpBig;
            }
            set
            {
                this._sufferHpBig = value;
            }
        }

        /// <summary>
        /// Holds unknown fields so they survive a read-then-write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
