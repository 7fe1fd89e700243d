/*
 * Bundles the arena data sent inside EnterPeakArenaProto: a required totalChallengeTimes, an
 * optional totalBuyTimes, a nested PAPlayerInfoProto, a season end time, totalPlayerNum,
 * upgradePercent and degradePercent. protobuf-net writes the nested playerInfo as a
 * length-prefixed submessage only when it is non-null, so a reply can carry the totals without any
 * per-player data.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PeakArenaInfoProto")]
    public class PeakArenaInfoProto : IExtensible
    {
        /// <summary>
        /// Tag 1 is required and so is written even at 0; it is the one required member in this
        /// class.
        /// </summary>
        private int _totalChallengeTimes;
        private int _totalBuyTimes;
        private PAPlayerInfoProto _playerInfo;
        /// <summary>
        /// Independent of PAPlayerInfoProto.curSeasonEndTime (tag 12 there); the two longs are
        /// serialized separately and may differ.
        /// </summary>
        private long _curSeasonEndTime;
        /// <summary>
        /// totalPlayerNum is 0 by default and is then omitted from the output.
        /// </summary>
        private int _totalPlayerNum;
        /// <summary>
        /// upgradePercent and degradePercent are plain ints with no range check here. A value like
        /// 150 or -5 is encoded and decoded unchanged, and the negative one takes ten bytes as a
        /// varint.
        /// </summary>
        private int _upgradePercent;
        private int _degradePercent;
        private IExtension extensionObject;
    
        public PeakArenaInfoProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"totalChallengeTimes", DataFormat = DataFormat.TwosComplement)]
        public int totalChallengeTimes
        {
            get { return _totalChallengeTimes; }
            set { _totalChallengeTimes = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(2, IsRequired = false, Name=@"totalBuyTimes", DataFormat = DataFormat.TwosComplement)]
        public int totalBuyTimes
        {
            get { return _totalBuyTimes; }
            set { _totalBuyTimes = value; }
        }
        [System.ComponentModel.DefaultValue(default(PAPlayerInfoProto))]
        [ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = DataFormat.Default)]
        public PAPlayerInfoProto playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }
        [System.ComponentModel.DefaultValue((long) 0)]
        [ProtoMember(4, IsRequired = false, Name=@"curSeasonEndTime", DataFormat = DataFormat.TwosComplement)]
        public long curSeasonEndTime
        {
            get { return _curSeasonEndTime; }
            set { _curSeasonEndTime = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(5, IsRequired = false, Name=@"totalPlayerNum", DataFormat = DataFormat.TwosComplement)]
        public int totalPlayerNum
        {
            get { return _totalPlayerNum; }
            set { _totalPlayerNum = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(6, IsRequired = false, Name=@"upgradePercent", DataFormat = DataFormat.TwosComplement)]
        public int upgradePercent
        {
            get { return _upgradePercent; }
            set { _upgradePercent = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(7, IsRequired = false, Name=@"degradePercent", DataFormat = DataFormat.TwosComplement)]
        public int degradePercent
        {
            get { return _degradePercent; }
            set { _degradePercent = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
