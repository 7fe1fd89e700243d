/*
 * Gathers one player's arena state into a protobuf-net message: scalar counters and timestamps
 * plus three repeated lists of PAOpponentProto, PARewardProto and ShopInfoProto.
 * PeakArenaInfoProto embeds it under its playerInfo tag. The lists are created once and exposed
 * without setters, so callers fill them with Add and protobuf-net appends decoded items to the
 * same instances. Only points is required; every other scalar is left off the wire while it equals
 * its default of 0.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PAPlayerInfoProto")]
    public class PAPlayerInfoProto : IExtensible
    {
        private int _points;
        private int _rank;
        private int _challengeTimes;
        private int _buyTimes;
        private int _remainRefreshTimes;
        /// <summary>
        /// Repeated tag 6: each opponent is written as its own length-prefixed entry. An empty list
        /// adds no bytes, and decoding into an object that already holds items adds to them rather
        /// than replacing them.
        /// </summary>
        private readonly List<PAOpponentProto> _opponents = new List<PAOpponentProto>();
        private int _warriorGold;
        private readonly List<PARewardProto> _rewardList = new List<PARewardProto>();
        /// <summary>
        /// Each ShopInfoProto entry carries its own ActivityItemProto lists, so shop items sit two
        /// message levels below this class.
        /// </summary>
        private readonly List<ShopInfoProto> _shop = new List<ShopInfoProto>();
        private int _grade;
        /// <summary>
        /// 64-bit like curSeasonEndTime; a value of 0 is omitted from the output and reads back as
        /// 0.
        /// </summary>
        private long _bossCDTime;
        /// <summary>
        /// Tag 12 has the same name as tag 4 of PeakArenaInfoProto, but the two are separate
        /// fields. Nothing in either class copies one into the other, so a sender must set
        /// whichever one the reader expects.
        /// </summary>
        private long _curSeasonEndTime;
        private IExtension extensionObject;
    
        public PAPlayerInfoProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"points", DataFormat = DataFormat.TwosComplement)]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(3, IsRequired = false, Name=@"challengeTimes", DataFormat = DataFormat.TwosComplement)]
        public int challengeTimes
        {
            get { return _challengeTimes; }
            set { _challengeTimes = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(4, IsRequired = false, Name=@"buyTimes", DataFormat = DataFormat.TwosComplement)]
        public int buyTimes
        {
            get { return _buyTimes; }
            set { _buyTimes = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(5, IsRequired = false, Name=@"remainRefreshTimes", DataFormat = DataFormat.TwosComplement)]
        public int remainRefreshTimes
        {
            get { return _remainRefreshTimes; }
            set { _remainRefreshTimes = value; }
        }

        [ProtoMember(6, Name=@"opponents", DataFormat = DataFormat.Default)]
        public List<PAOpponentProto> opponents
        {
            get { return _opponents; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(7, IsRequired = false, Name=@"warriorGold", DataFormat = DataFormat.TwosComplement)]
        public int warriorGold
        {
            get { return _warriorGold; }
            set { _warriorGold = value; }
        }

        [ProtoMember(8, Name=@"rewardList", DataFormat = DataFormat.Default)]
        public List<PARewardProto> rewardList
        {
            get { return _rewardList; }
        }

        [ProtoMember(9, Name=@"shop", DataFormat = DataFormat.Default)]
        public List<ShopInfoProto> shop
        {
            get { return _shop; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(10, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        [System.ComponentModel.DefaultValue((long) 0)]
        [ProtoMember(11, IsRequired = false, Name=@"bossCDTime", DataFormat = DataFormat.TwosComplement)]
        public long bossCDTime
        {
            get { return _bossCDTime; }
            set { _bossCDTime = value; }
        }
        [System.ComponentModel.DefaultValue((long) 0)]
        [ProtoMember(12, IsRequired = false, Name=@"curSeasonEndTime", DataFormat = DataFormat.TwosComplement)]
        public long curSeasonEndTime
        {
            get { return _curSeasonEndTime; }
            set { _curSeasonEndTime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
