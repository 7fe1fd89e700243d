/*
 * Serialized by protobuf-net with a required result code, an optional integer id and an optional
 * nested RewardProto. Unrecognized tags are stored in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="SevenDaysGetRewardProto")]
    public class SevenDaysGetRewardProto : IExtensible
    {
        private int _result;
        private int _id = default(int);
        private RewardProto _reward = null;
        private IExtension extensionObject;

        public SevenDaysGetRewardProto() {}
        
        /// <summary>
        /// Tag 1 is required and written as a plain varint. For example, a result of 3 becomes the
        /// key byte 0x08 followed by 0x03, and a negative value takes ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The reward is null unless set, and it is left out of the output when null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
