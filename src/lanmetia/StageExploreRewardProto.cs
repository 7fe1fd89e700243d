/*
 * Declares a protobuf-net message that pairs a required integer stageId (field 1) with an optional
 * nested RewardProto (field 2).
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageExploreRewardProto")]
    public class StageExploreRewardProto : pb::IExtensible
    {
        public StageExploreRewardProto() {}

        /// <summary>
        /// stageId is required, so it is written even when 0 and is the only field guaranteed to be
        /// present.
        /// </summary>
        private int _stageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        /// <summary>
        /// Stays null unless it is set or read from input. When null, nothing is written for field
        /// 2, so a receiver has to allow for a null reward.
        /// </summary>
        private RewardProto _reward = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
