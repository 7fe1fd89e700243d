/*
 * Groups stage-related data in one protobuf-net message: a currentStageId, pvpContNum and
 * pvpDailyContNum, three IntValuesProto members (openedStageList, pvpDailyRewardGotten and
 * rewardGottenList), and a repeated list of IntIntProto entries in stageIdExploreNum. The integer
 * members are omitted when they are zero, and the three single nested members are omitted when
 * they are null.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StagesProto")]
    public class StagesProto : IExtensible
    {
        private int _currentStageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentStageId
        {
            get { return _currentStageId; }
            set { _currentStageId = value; }
        }

        /// <summary>
        /// The pvpContNum and pvpDailyContNum members are independent fields 2 and 3. Nothing here
        /// ties one value to the other.
        /// </summary>
        private int _pvpContNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pvpContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pvpContNum
        {
            get { return _pvpContNum; }
            set { _pvpContNum = value; }
        }

        private int _pvpDailyContNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pvpDailyContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pvpDailyContNum
        {
            get { return _pvpDailyContNum; }
            set { _pvpDailyContNum = value; }
        }

        /// <summary>
        /// Each IntValuesProto member is a single embedded message, not a repeated field. A null
        /// member is skipped and read back as null, while an empty non-null member is still
        /// written, as the bytes 0x22 0x00 for this field.
        /// </summary>
        private IntValuesProto _openedStageList;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"openedStageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntValuesProto openedStageList
        {
            get { return _openedStageList; }
            set { _openedStageList = value; }
        }

        private IntValuesProto _pvpDailyRewardGotten;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pvpDailyRewardGotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntValuesProto pvpDailyRewardGotten
        {
            get { return _pvpDailyRewardGotten; }
            set { _pvpDailyRewardGotten = value; }
        }

        private IntValuesProto _rewardGottenList;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rewardGottenList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntValuesProto rewardGottenList
        {
            get { return _rewardGottenList; }
            set { _rewardGottenList = value; }
        }

        /// <summary>
        /// Field 7 is repeated: each IntIntProto is its own record with tag 0x3A, order is kept,
        /// and duplicate entries are not filtered. The list is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _stageIdExploreNum = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(7, Name = @"stageIdExploreNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> stageIdExploreNum
        {
            get { return _stageIdExploreNum; }
        }

        /// <summary>
        /// Keeps fields with unknown numbers so that re-serializing this object does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
