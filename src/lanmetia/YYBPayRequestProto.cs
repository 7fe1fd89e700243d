/*
 * Nine optional string fields on tags 1 to 9 each start as an empty string, so a new request holds
 * no nulls and an unset field is not written. Strings are length-delimited UTF-8: an openId of 10
 * ASCII characters costs key byte 0x0A, length byte 10 and the 10 bytes. Tags not declared here
 * are kept in the extension store and written back on re-encode.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    /// <summary>
    /// A finished YYB store payment for the server to settle (NetSender.SEND_YYB_PAY_M): the
    /// payment tokens the SDK returned, the zone, the pay address and the server's order id.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"YYBPayRequestProto")]
    public class YYBPayRequestProto : IExtensible
    {
        /// <summary>
        /// Starts as "" to match the DefaultValue, so protobuf-net skips the field while it is left
        /// unchanged.
        /// </summary>
        private string _openId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"openId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string openId
        {
            get { return _openId; }
            set { _openId = value; }
        }

        /// <summary>
        /// accessToken and payToken are sent exactly as set; this class checks neither length nor
        /// format.
        /// </summary>
        private string _accessToken = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"accessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string accessToken
        {
            get { return _accessToken; }
            set { _accessToken = value; }
        }

        private string _payToken = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"payToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string payToken
        {
            get { return _payToken; }
            set { _payToken = value; }
        }

        private string _pf = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string pf
        {
            get { return _pf; }
            set { _pf = value; }
        }

        private string _pfKey = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pfKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string pfKey
        {
            get { return _pfKey; }
            set { _pfKey = value; }
        }

        /// <summary>
        /// offerId, zoneId, url and orderId are strings like the rest, so a numeric value has to be
        /// set as text before sending.
        /// </summary>
        private string _offerId = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"offerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string offerId
        {
            get { return _offerId; }
            set { _offerId = value; }
        }

        /// <summary>
        /// A zone of 7 is set as "7" and travels as key 0x3A, since (7 &lt;&lt; 3) | 2 = 58, then
        /// length 1, then the character.
        /// </summary>
        private string _zoneId = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"zoneId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }

        /// <summary>
        /// url is tag 8, so its key byte is 0x42, since (8 &lt;&lt; 3) | 2 = 66.
        /// </summary>
        private string _url = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// orderId has the highest tag, 9, with key 0x4A. Like any tag up to 15, it fits in a
        /// single key byte.
        /// </summary>
        private string _orderId = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        /// <summary>
        /// Created only when asked for, and holds tags outside 1 to 9 so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
