/*
 * Protobuf-net record of one attack entry: a required int id at tag 1 plus an optional double
 * damage, two bool flags and a string damageBig at tags 2 to 5. UnionBossDetailProto keeps a list
 * of these under its currentBossDetail field, so each one is written as an embedded message inside
 * that list.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionBossAttackProto")]
    public class UnionBossAttackProto : IExtensible
    {
        private int _id;
        private double _damage;
        private bool _gottenMyTreasure;
        private bool _gottenTotalReward;
        private string _damageBig;
        private IExtension extensionObject;

        /// <summary>
        /// Sets damageBig to "" rather than null, so a fresh or decoded object without tag 5
        /// returns an empty string. Because this matches DefaultValue(""), an untouched value is
        /// not written.
        /// </summary>
        public UnionBossAttackProto()
        {
            this._damageBig = string.Empty;
        }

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
        /// A damage of exactly 0 is omitted. damage and damageBig are separate fields, and setting
        /// one does not update the other.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="damage", DataFormat=DataFormat.TwosComplement), DefaultValue(0.0)]
        public double damage
        {
            get
            {
                return this._damage;
            }
            set
            {
                this._damage = value;
            }
        }

        /// <summary>
        /// Both flags default to false and are written only when true. Each then takes two bytes,
        /// for example 18 01 for this tag-3 flag.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="gottenMyTreasure", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool gottenMyTreasure
        {
            get
            {
                return this._gottenMyTreasure;
            }
            set
            {
                this._gottenMyTreasure = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="gottenTotalReward", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool gottenTotalReward
        {
            get
            {
                return this._gottenTotalReward;
            }
            set
            {
                this._gottenTotalReward = value;
            }
        }

        /// <summary>
        /// An empty string equals the declared default and is skipped on write, so a reader cannot
        /// tell "" from absent.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="damageBig", DataFormat=DataFormat.Default)]
        public string damageBig
        {
            get
            {
                return this._damageBig;
            }
            set
            {
                this._damageBig = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
