using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildBossGetRewardResponseProto")]
    public class GuildBossGetRewardResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private GuildBossRewardBoxProto _reward;
        /// <summary>
        /// reward is null if tag 2 was absent, so code reading reward.item or reward.id must test
        /// it first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GuildBossRewardBoxProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private int _boxId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"boxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int boxId
        {
            get { return _boxId; }
            set { _boxId = value; }
        }

        private int _unionGold;
        /// <summary>
        /// unionGold shares its name with GuildBossEndBattleResponseProto but sits on tag 4 here
        /// rather than tag 3. Tag numbers are scoped to each message, so the two do not conflict.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int unionGold
        {
            get { return _unionGold; }
            set { _unionGold = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
