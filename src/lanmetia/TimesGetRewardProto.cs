/*
 * Maps a required result code, two optional integers (type and id) and an optional nested
 * RewardProto to protobuf-net tags 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="TimesGetRewardProto")]
    public class TimesGetRewardProto : IExtensible
    {
        private int _result;
        private int _type = default(int);
        private int _id = default(int);
        private RewardProto _reward = null;
        private IExtension extensionObject;

        public TimesGetRewardProto() {}
        
        /// <summary>
        /// Because of IsRequired, the result is always written, so a result of 0 still costs two
        /// bytes: the key 0x08 and the value 0x00.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// type and id share the default 0 and are dropped when 0. Only a nonzero value reaches the
        /// wire; for example, id 7 is written as the key 0x18 and the value 0x07.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The reward stays null unless it is assigned or present in the input.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
