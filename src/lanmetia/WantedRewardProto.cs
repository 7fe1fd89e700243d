/*
 * Message that groups an id, a repeated list of ItemProto rewards and a killNum count. It is the
 * nested reward payload of WantedDamageRewardResponseProto.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WantedRewardProto")]
    public class WantedRewardProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// Required tag 1, written for every message even when id is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Get-only and initialized here, so rewards is never null. Callers fill it with Add, and
        /// decoding adds each tag 2 entry to this list. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _rewards = new global::System.Collections.Generic.List<ItemProto>();

        [global::ProtoBuf.ProtoMember(2, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> rewards
        {
            get { return _rewards; }
        }

        private int _killNum;
        /// <summary>
        /// killNum defaults to 0, so 0 is omitted and decodes as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killNum
        {
            get { return _killNum; }
            set { _killNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
