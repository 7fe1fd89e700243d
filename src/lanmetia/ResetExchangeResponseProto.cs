/*
 * Reply to an exchange reset: a result code under tag 1, then reset, belief exchange and diamond
 * exchange counts under tags 2 to 4. The three counts share names with RelicPalaceInfoProto's tags
 * 1 to 3, but the tag numbers differ, so bytes of one cannot be decoded as the other. Copy the
 * values field by field instead.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ResetExchangeResponseProto")]
    public class ResetExchangeResponseProto : IExtensible
    {
        /// <summary>
        /// Zero is the default and is never written, so a reply that omits the result decodes the
        /// same as one that sends zero.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _resetTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int resetTimes
        {
            get { return _resetTimes; }
            set { _resetTimes = value; }
        }

        private int _beliefExchangeTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"beliefExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int beliefExchangeTimes
        {
            get { return _beliefExchangeTimes; }
            set { _beliefExchangeTimes = value; }
        }

        private int _diamondExchangeTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"diamondExchangeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamondExchangeTimes
        {
            get { return _diamondExchangeTimes; }
            set { _diamondExchangeTimes = value; }
        }

        /// <summary>
        /// Holds any fields with tags other than 1 to 4 found while decoding, so re-serializing the
        /// message keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
