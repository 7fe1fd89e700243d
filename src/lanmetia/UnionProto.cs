/*
 * Protobuf-net root message for a whole union that ties the other types together. It nests
 * UnionMemberProto in members and requestIds, UnionMessageInfoProto in info, and one
 * UnionDonateProto in donateProto, alongside lists of GuildBossInfoProto, GuildBossRewardProto,
 * IntIntProto and DiscoveredProto. Only id at tag 1 is required; scalars and strings are dropped
 * at their defaults, lists when empty, and donateProto when null. Serializing the root walks every
 * nested object, so its size grows with the number of members and message entries.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionProto")]
    public class UnionProto : IExtensible
    {
        private int _id;
        private string _UnionName;
        private int _UnionLevel;
        private int _UnionIcon;
        private string _recruitment;
        private string _notice;
        /// <summary>
        /// All seven lists here follow one pattern: readonly fields behind getter-only properties,
        /// created with the object, appended to on deserialization and never null.
        /// </summary>
        private readonly List<UnionMemberProto> _members = new List<UnionMemberProto>();
        private double _UnionExp;
        /// <summary>
        /// The only single nested message here. It is null until assigned and is created on read
        /// only when tag 9 is present.
        /// </summary>
        private UnionDonateProto _donateProto;
        private readonly List<GuildBossInfoProto> _bossInfo = new List<GuildBossInfoProto>();
        private readonly List<UnionMessageInfoProto> _info = new List<UnionMessageInfoProto>();
        /// <summary>
        /// Typed as UnionMemberProto entries, so each item carries a full member record on the
        /// wire. Nothing here stops the same member id from also appearing in members.
        /// </summary>
        private readonly List<UnionMemberProto> _requestIds = new List<UnionMemberProto>();
        private readonly List<GuildBossRewardProto> _rewardInfo = new List<GuildBossRewardProto>();
        /// <summary>
        /// Each element is an IntIntProto written as its own length-prefixed entry under tag 14.
        /// </summary>
        private readonly List<IntIntProto> _dbGuildShopNum = new List<IntIntProto>();
        private readonly List<DiscoveredProto> _discoveredInfo = new List<DiscoveredProto>();
        private int _PLOpponentServId;
        private int _PLOpponentGuildId;
        private IExtension extensionObject;

        /// <summary>
        /// The three string fields start as "", so they are non-null on any new or decoded
        /// instance, and an empty value is not written.
        /// </summary>
        public UnionProto()
        {
            this._UnionName = string.Empty;
            this._recruitment = string.Empty;
            this._notice = string.Empty;
        }

        /// <summary>
        /// Required and always written, so a union with id 0 still sends 08 00.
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
        /// The Name argument only labels the field in the contract, and the encoded bytes carry tag
        /// 2. Renaming the property therefore leaves the wire format unchanged, while changing the
        /// tag does not.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="UnionName", DataFormat=DataFormat.Default)]
        public string UnionName
        {
            get
            {
                return this._UnionName;
            }
            set
            {
                this._UnionName = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="UnionLevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int UnionLevel
        {
            get
            {
                return this._UnionLevel;
            }
            set
            {
                this._UnionLevel = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="UnionIcon", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int UnionIcon
        {
            get
            {
                return this._UnionIcon;
            }
            set
            {
                this._UnionIcon = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="recruitment", DataFormat=DataFormat.Default), DefaultValue("")]
        public string recruitment
        {
            get
            {
                return this._recruitment;
            }
            set
            {
                this._recruitment = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="notice", DataFormat=DataFormat.Default), DefaultValue("")]
        public string notice
        {
            get
            {
                return this._notice;
            }
            set
            {
                this._notice = value;
            }
        }

        /// <summary>
        /// Each member is written as a separate length-prefixed UnionMemberProto under tag 7, and
        /// list order is kept through a round trip.
        /// </summary>
        [ProtoMember(7, Name="members", DataFormat=DataFormat.Default)]
        public List<UnionMemberProto> members
        {
            get
            {
                return this._members;
            }
        }

        /// <summary>
        /// Stored as a double separate from UnionLevel; nothing here derives one from the other. A
        /// value of exactly 0.0 is omitted.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="UnionExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0.0)]
        public double UnionExp
        {
            get
            {
                return this._UnionExp;
            }
            set
            {
                this._UnionExp = value;
            }
        }

        /// <summary>
        /// Null by default, so check for null before reading its lists.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="donateProto", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public UnionDonateProto donateProto
        {
            get
            {
                return this._donateProto;
            }
            set
            {
                this._donateProto = value;
            }
        }

        [ProtoMember(10, Name="bossInfo", DataFormat=DataFormat.Default)]
        public List<GuildBossInfoProto> bossInfo
        {
            get
            {
                return this._bossInfo;
            }
        }

        [ProtoMember(11, Name="info", DataFormat=DataFormat.Default)]
        public List<UnionMessageInfoProto> info
        {
            get
            {
                return this._info;
            }
        }

        [ProtoMember(12, Name="requestIds", DataFormat=DataFormat.Default)]
        public List<UnionMemberProto> requestIds
        {
            get
            {
                return this._requestIds;
            }
        }

        [ProtoMember(13, Name="rewardInfo", DataFormat=DataFormat.Default)]
        public List<GuildBossRewardProto> rewardInfo
        {
            get
            {
                return this._rewardInfo;
            }
        }

        [ProtoMember(14, Name="dbGuildShopNum", DataFormat=DataFormat.Default)]
        public List<IntIntProto> dbGuildShopNum
        {
            get
            {
                return this._dbGuildShopNum;
            }
        }

        [ProtoMember(15, Name="discoveredInfo", DataFormat=DataFormat.Default)]
        public List<DiscoveredProto> discoveredInfo
        {
            get
            {
                return this._discoveredInfo;
            }
        }

        /// <summary>
        /// 0x10 is tag 16, the first tag whose key needs two bytes: 16 &lt;&lt; 3 = 128, which
        /// encodes as 80 01.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x10, IsRequired=false, Name="PLOpponentServId", DataFormat=DataFormat.TwosComplement)]
        public int PLOpponentServId
        {
            get
            {
                return this._PLOpponentServId;
            }
            set
            {
                this._PLOpponentServId = value;
            }
        }

        /// <summary>
        /// 0x11 is tag 17: its key 17 &lt;&lt; 3 = 136 encodes as 88 01.
        /// </summary>
        [DefaultValue(0), ProtoMember(0x11, IsRequired=false, Name="PLOpponentGuildId", DataFormat=DataFormat.TwosComplement)]
        public int PLOpponentGuildId
        {
            get
            {
                return this._PLOpponentGuildId;
            }
            set
            {
                this._PLOpponentGuildId = value;
            }
        }

        /// <summary>
        /// Holds unknown fields from the wire so a read-modify-write keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
