/*
 * Returns the outcome of a store purchase as a protobuf-net message: a required integer result and
 * an optional item message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SevenDaysStoreBuyResultProto")]
    public class SevenDaysStoreBuyResultProto : IExtensible
    {
        /// <summary>
        /// Required, so a result of 0 is still written.
        /// </summary>
        private int _result;
        /// <summary>
        /// 购买结果0成功1失败
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Null when tag 2 is absent, so readers must null-check before use.
        /// </summary>
        private ItemProto _item;
        /// <summary>
        /// 获得的物品
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// Holds unknown fields so they round-trip through this object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
