/*
 * Holds a reply made of an integer result and an optional nested RewardProto, mapped to Protocol
 * Buffers by protobuf-net tag numbers. Any unrecognized fields go into the extension object, so
 * they survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="CouponRewardProto")]
    public class CouponRewardProto : IExtensible
    {
        private int _result;
        private RewardProto _reward = null;
        private IExtension extensionObject;

        public CouponRewardProto() {}
        
        /// <summary>
        /// Tag 1 is marked IsRequired, so it is written even when it is zero.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
