/*
 * Response message with a required result code, an optional nested WantedBossInfoProto and a
 * battleType integer, all encoded by protobuf-net.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleBeginResponseProto")]
    public class WantedBattleBeginResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Required, so tag 1 is written for every response, including result 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private WantedBossInfoProto _bossInfo;
        /// <summary>
        /// Null unless it is set or decoded. A null bossInfo produces no tag 2, so readers must
        /// check for null before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WantedBossInfoProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }
        private int _battleType;
        /// <summary>
        /// Uses tag 3 here, while WantedBattleBeginRequestProto uses tag 2 for battleType. Tags are
        /// scoped to each message, so the two do not have to match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
