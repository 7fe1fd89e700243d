/*
 * Bundles an activity ranking for protobuf-net: one nested activity detail message, the activity
 * id, the ranked rows, the reward tiers and the player's own row. The two lists are read-only and
 * filled by appending during deserialization. The two nested messages stay null when their fields
 * are absent, and optional scalars are skipped when they equal their defaults.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityRankProto")]
    public class ActivityRankProto : IExtensible
    {
        /// <summary>
        /// A single nested message, not a list, despite the plural name; it is null until set or
        /// read from tag 1.
        /// </summary>
        private ActivityRankItemProto _items;
        /// <summary>
        /// 活动详情
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ActivityRankItemProto items
        {
            get { return _items; }
            set { _items = value; }
        }

        private int _mainId;
        /// <summary>
        /// 活动id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }
        /// <summary>
        /// Rows are appended in wire order; this class does not sort them or check that rank values
        /// are unique or contiguous.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityRankDetailProto> _rankDetail = new global::System.Collections.Generic.List<ActivityRankDetailProto>();
        /// <summary>
        /// 排行数据
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"rankDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ActivityRankDetailProto> rankDetail
        {
            get { return _rankDetail; }
        }

        private readonly global::System.Collections.Generic.List<ActivityRankRewardsProto> _rewards = new global::System.Collections.Generic.List<ActivityRankRewardsProto>();
        /// <summary>
        /// 排行奖励
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ActivityRankRewardsProto> rewards
        {
            get { return _rewards; }
        }
        /// <summary>
        /// When tag 5 is missing this stays null, so callers must null-check before reading rank or
        /// score.
        /// </summary>
        private ActivityRankDetailProto _playerRankInfo;
        /// <summary>
        /// 个人排名(如果个人没有上排行是null串)
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playerRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ActivityRankDetailProto playerRankInfo
        {
            get { return _playerRankInfo; }
            set { _playerRankInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
