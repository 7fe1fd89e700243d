/*
 * Describes a ladder state: a required type, optional challenge and total counts, a repeated list
 * of star-level rewards, a nested difficulty message, the highest star level and a nested opponent
 * message. Nested messages default to null and are written only when set. Integers default to 0
 * and are skipped when 0. The reward list is filled by appending into a fixed list instance.
 */
using ProtoBuf;
using System.Collections.Generic;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PeakLadderInfoProto")]
    public class PeakLadderInfoProto : IExtensible
    {
        /// <summary>
        /// Required, so type 0 is still written.
        /// </summary>
        private int _type;
        [ProtoMember(1, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
          get { return _type; }
          set { _type = value; }
        }
        /// <summary>
        /// ChallengeNum and totalNum both default to 0, and each is omitted when 0.
        /// </summary>
        private int _challengeNum = default(int);
        [ProtoMember(2, IsRequired = false, Name = "challengeNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int challengeNum
        {
          get { return _challengeNum; }
          set { _challengeNum = value; }
        }
        private int _totalNum = default(int);
        [ProtoMember(3, IsRequired = false, Name = "totalNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int totalNum
        {
          get { return _totalNum; }
          set { _totalNum = value; }
        }
        /// <summary>
        /// Repeated field 4. The getter-only list grows by appending on read. An empty list writes
        /// nothing.
        /// </summary>
        private readonly List<PLRewardProto> _rewards = new List<PLRewardProto>();
        [ProtoMember(4, DataFormat = DataFormat.Default)]
        public List<PLRewardProto> rewards
        {
          get { return _rewards; }
        }
        /// <summary>
        /// The nested PLDifficultyProto is null unless set. Readers must check for null before
        /// reading its detail list.
        /// </summary>
        private PLDifficultyProto _difficulty = null;
        [ProtoMember(5, IsRequired = false, Name = "difficulty", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PLDifficultyProto difficulty
        {
          get { return _difficulty; }
          set { _difficulty = value; }
        }
        /// <summary>
        /// Optional. A highestStarLv of 0 is not sent.
        /// </summary>
        private int _highestStarLv = default(int);
        [ProtoMember(6, IsRequired = false, Name = "highestStarLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int highestStarLv
        {
          get { return _highestStarLv; }
          set { _highestStarLv = value; }
        }
        /// <summary>
        /// The nested PeakArenaOpponentProto is null by default and skipped on write when null.
        /// </summary>
        private PeakArenaOpponentProto _bossInfo = null;
        [ProtoMember(7, IsRequired = false, Name = "bossInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PeakArenaOpponentProto bossInfo
        {
          get { return _bossInfo; }
          set { _bossInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
