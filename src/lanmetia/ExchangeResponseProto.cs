/*
 * Holds the reply to an exchange as five optional protobuf-net fields: four ints numbered 1 to 4,
 * then the exchangeResult string as field 5. A field equal to its declared default is left off the
 * wire and comes back as that default when read. Fields with numbers outside 1 to 5 go to the
 * extension object, so they survive a later write.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ExchangeResponseProto")]
    public class ExchangeResponseProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// TwosComplement writes the int as an ordinary varint, so 5 takes one byte, but -1 takes
        /// ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _exchangeType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"exchangeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int exchangeType
        {
            get { return _exchangeType; }
            set { _exchangeType = value; }
        }

        private int _curExchangeTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"curExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curExchangeTimes
        {
            get { return _curExchangeTimes; }
            set { _curExchangeTimes = value; }
        }

        private int _curConsume;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"curConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curConsume
        {
            get { return _curConsume; }
            set { _curConsume = value; }
        }

        /// <summary>
        /// Starting as an empty string matches the DefaultValue of "", so a new instance writes
        /// nothing for field 5, and a missing field reads back as empty rather than null.
        /// </summary>
        private string _exchangeResult = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"exchangeResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string exchangeResult
        {
            get { return _exchangeResult; }
            set { _exchangeResult = value; }
        }

        /// <summary>
        /// Created by GetExtensionObject below on first use only when createIfMissing is true;
        /// otherwise the current value, possibly null, is returned.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
