/*
 * Describes a coupon return: a required server id and optional result, player id, reward string,
 * coupon type, coupon code and gift id. Optional integers default to 0 and optional strings to
 * empty. Any value equal to its default is left off the wire and restored by the matching
 * initializer on read.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="ReturnCouponInfoProto")]
    public class ReturnCouponInfoProto : IExtensible
    {
        /// <summary>
        /// Required, so serverId is written even when 0.
        /// </summary>
        private int _serverId;
        [ProtoMember(1, IsRequired = true, Name = "serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        /// <summary>
        /// Unlike the response classes, result is optional here. A result of 0 is omitted and reads
        /// back as 0.
        /// </summary>
        private int _result = default(int);
        [ProtoMember(2, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// Optional. A playerId of 0 is not written.
        /// </summary>
        private int _playerId = default(int);
        [ProtoMember(3, IsRequired = false, Name = "playerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerId
        {
          get { return _playerId; }
          set { _playerId = value; }
        }
        /// <summary>
        /// The reward is carried as a single string. An empty string is the default and is not
        /// sent.
        /// </summary>
        private string _rewardStr = string.Empty;
        [ProtoMember(4, IsRequired = false, Name = "rewardStr", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string rewardStr
        {
          get { return _rewardStr; }
          set { _rewardStr = value; }
        }
        /// <summary>
        /// Optional, omitted when 0.
        /// </summary>
        private int _couponType = default(int);
        [ProtoMember(5, IsRequired = false, Name = "couponType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int couponType
        {
          get { return _couponType; }
          set { _couponType = value; }
        }
        /// <summary>
        /// Optional text. An empty code is skipped on write and reads back as empty, not null.
        /// </summary>
        private string _couponCode = string.Empty;
        [ProtoMember(6, IsRequired = false, Name = "couponCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string couponCode
        {
          get { return _couponCode; }
          set { _couponCode = value; }
        }
        /// <summary>
        /// Optional. A giftId of 0 is not written and reads as 0.
        /// </summary>
        private int _giftId = default(int);
        [ProtoMember(7, IsRequired = false, Name = "giftId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int giftId
        {
          get { return _giftId; }
          set { _giftId = value; }
        }
        /// <summary>
        /// Created lazily to hold unknown fields for round trips.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
