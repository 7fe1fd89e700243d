/*
 * Request message with a required instId and optional battleType and costType integers.
 * protobuf-net serializes it using tags 1 to 3.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleBeginRequestProto")]
    public class WantedBattleBeginRequestProto : global::ProtoBuf.IExtensible
    {
        private int _instId;
        /// <summary>
        /// Required, so tag 1 is always written and a receiver can rely on it being present, even
        /// with value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private int _battleType;
        /// <summary>
        /// battleType and costType both default to 0. A zero value is skipped on write and read
        /// back as 0, so 0 is also what the receiver sees when the sender sets nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }
        private int _costType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int costType
        {
            get { return _costType; }
            set { _costType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
