/*
 * Protobuf-net contract for the reply to a purchase of extra attempts. It carries a required
 * result code, then an optional type, attempt count and purchase count.
 */
using System;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyTimesResponseProto")]
    public class BuyTimesResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = (int)value; }
        }

        /// <summary>
        /// Each optional integer declares a default of 0, and protobuf-net skips writing a member
        /// whose value equals its declared default. A count of 0 is therefore never sent, and a
        /// reader sees 0 both for a real zero and for an absent field, with no way to tell them
        /// apart in this contract.
        /// </summary>
        private int _type; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = (int)value; }
        }

        private int _battleTimes; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = (int)value; }
        }

        private int _buyTimes; [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]

        public int buyTimes
        {
            get { return _buyTimes; }
            set { _buyTimes = (int)value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
