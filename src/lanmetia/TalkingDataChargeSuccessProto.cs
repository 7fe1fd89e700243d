/*
 * Carries a single orderId string under tag 1 as a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"TalkingDataChargeSuccessProto")]
    public class TalkingDataChargeSuccessProto : IExtensible
    {
        /// <summary>
        /// Starts as the empty string to match DefaultValue(""), so an empty id is not written and
        /// an absent tag 1 reads back as empty rather than null.
        /// </summary>
        private string _orderId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
