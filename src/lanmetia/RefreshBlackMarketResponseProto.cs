/*
 * Returns a result code and an optional nested BlackMarketProto under tag 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RefreshBlackMarketResponseProto")]
    public class RefreshBlackMarketResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// blackMarket defaults to null and is set only when tag 2 arrives, so code reading a
        /// response must check for null. If tag 2 appears more than once, protobuf merges the later
        /// copy into the earlier one instead of replacing it.
        /// </summary>
        private BlackMarketProto _blackMarket;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"blackMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BlackMarketProto blackMarket
        {
            get { return _blackMarket; }
            set { _blackMarket = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
