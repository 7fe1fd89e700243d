/*
 * Carries a recharge activity for protobuf-net: a repeated list of recharge detail items and an
 * optional activity id. It uses the same tags as the one-time recharge message but a different
 * item type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityRechargeProto")]
    public class ActivityRechargeProto : IExtensible
    {
        /// <summary>
        /// The list reference never changes; callers add or remove entries in place, and
        /// deserialization appends to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityRechargeItemProto> _items = new global::System.Collections.Generic.List<ActivityRechargeItemProto>();
        /// <summary>
        /// 活动详情列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ActivityRechargeItemProto> items
        {
            get { return _items; }
        }

        /// <summary>
        /// Omitted from the wire when it is 0, its default.
        /// </summary>
        private int _mainId;
        /// <summary>
        /// 活动id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
