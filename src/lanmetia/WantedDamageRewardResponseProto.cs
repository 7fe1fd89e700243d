/*
 * Response message that pairs a required result with an optional nested WantedRewardProto, encoded
 * by protobuf-net.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedDamageRewardResponseProto")]
    public class WantedDamageRewardResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Required tag 1, present on the wire for every value, including 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private WantedRewardProto _reward;
        /// <summary>
        /// Null when tag 2 is absent. A receiver must check it before reading the id, rewards list
        /// or killNum inside WantedRewardProto.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WantedRewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Preserves fields with unknown tags across decode and encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
