/*
 * Protobuf-net contracts for fetching a ranking. The request carries only a required rank type,
 * and the reply echoes that type, adds a repeated list of entries and an optional total count.
 * Each entry has a required rank plus optional player identity, level, icon and counts, doubles
 * for damage and power with string twins, a nested retinue list, an optional reward, a flag, a
 * server id and a grade. Optional members equal to their defaults are left out when written, and
 * every list starts empty and is filled through its getter.
 */
using System;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankListRequestProto")]
    public class RankListRequestProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This member is required and so always written; a rank type of 0 still reaches the peer.
        /// </summary>
        private int _rankType; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = (int)value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankListResponseProto")]
    public class RankListResponseProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The reply repeats the requested type, so a reader can check which type a reply belongs
        /// to without keeping the request.
        /// </summary>
        private int _rankType; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = (int)value; }
        }

        /// <summary>
        /// The list is read-only and created with the object, so it is never null. An empty list
        /// writes nothing for field 2, and merging another payload into the same instance appends
        /// entries after the existing ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankListResponseDetailProto> _detail = new global::System.Collections.Generic.List<RankListResponseDetailProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankListResponseDetailProto> detail
        {
            get { return _detail; }
        }

        /// <summary>
        /// The total is held separately from detail.Count, so it can differ from the number of
        /// entries carried. A total of 0 is not written and reads back as 0.
        /// </summary>
        private int _totalNum; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int totalNum
        {
            get { return _totalNum; }
            set { _totalNum = (int)value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Field numbers 1 to 16 are the wire identity of each entry member, and the Name text does not
    /// affect matching. Renaming a property leaves the wire format unchanged, while renumbering
    /// breaks it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankListResponseDetailProto")]
    public class RankListResponseDetailProto : global::ProtoBuf.IExtensible
    {
        private int _rank; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = (int)value; }
        }

        private int _playerId; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = (int)value; }
        }


        /// <summary>
        /// The name starts as the empty string to match its declared default. An entry without a
        /// name therefore sends nothing for field 3 and reads back as empty rather than null.
        /// </summary>
        private string _playerName = ""; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]

        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        private int _playerLevel; [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = (int)value; }
        }

        private int _playerIcon; [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = (int)value; }
        }

        private int _reborns; [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = (int)value; }
        }

        private double _damage; [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double damage
        {
            get { return _damage; }
            set { _damage = (double)value; }
        }

        private double _battlePower; [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"battlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]

        public double battlePower
        {
            get { return _battlePower; }
            set { _battlePower = (double)value; }
        }

        /// <summary>
        /// Each entry owns its own retinue list. Deserializing adds one element for each occurrence
        /// of field 9, and an entry without retinue data reads back with an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueInfoProto> _retinueInfo = new global::System.Collections.Generic.List<RetinueInfoProto>();
        [global::ProtoBuf.ProtoMember(9, Name = @"retinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueInfoProto> retinueInfo
        {
            get { return _retinueInfo; }
        }

        /// <summary>
        /// The reward stays null unless set or received. Null equals the declared default and is
        /// not written, so readers must check for null.
        /// </summary>
        private RewardProto _item; [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(RewardProto))]
        public RewardProto item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// A false flag equals the default and is omitted, so false and absent read the same.
        /// </summary>
        private bool _isMale = default(bool); [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isMale", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }

        private int _hitNum; [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"hitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int hitNum
        {
            get { return _hitNum; }
            set { _hitNum = (int)value; }
        }


        /// <summary>
        /// The string twins of damage and battle power sit at fields 13 and 14, apart from the
        /// doubles at 7 and 8. Nothing here keeps a pair consistent, and empty strings are omitted.
        /// </summary>
        private string _damageBig = ""; [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]

        public string damageBig
        {
            get { return _damageBig; }
            set { _damageBig = value; }
        }

        private string _battlePowerBig = ""; [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"battlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string battlePowerBig
        {
            get { return _battlePowerBig; }
            set { _battlePowerBig = value; }
        }

        /// <summary>
        /// A zero server id and a zero grade are left out when written, so a reader sees 0 both for
        /// unset and for zero.
        /// </summary>
        private int _serverId; [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = (int)value; }
        }

        private int _peakArenaGrade; [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int peakArenaGrade
        {
            get { return _peakArenaGrade; }
            set { _peakArenaGrade = (int)value; }
        }

        /// <summary>
        /// The extension store stays null until protobuf-net asks for it with createIfMissing true.
        /// It then holds any fields this entry contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
