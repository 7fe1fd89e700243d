/*
 * Carries a response message of four ints and a bool, fields 1 to 5, for protobuf-net to read and
 * write. result, amount, MoneyMinus and diamandGet are independent values; nothing here derives
 * one from another, so any relation between them comes from the sender.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BuyDiamandResponseProto")]
    public class BuyDiamandResponseProto : IExtensible
    {
        /// <summary>
        /// A result of 0 is the declared default and so is never sent. A reader cannot tell whether
        /// the sender set 0 or left field 1 out.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _amount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Any negative value assigned here is encoded as a ten-byte varint, because the format is
        /// TwosComplement rather than ZigZag.
        /// </summary>
        private int _MoneyMinus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MoneyMinus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MoneyMinus
        {
            get { return _MoneyMinus; }
            set { _MoneyMinus = value; }
        }

        private bool _isFirst;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isFirst
        {
            get { return _isFirst; }
            set { _isFirst = value; }
        }

        private int _diamandGet;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"diamandGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamandGet
        {
            get { return _diamandGet; }
            set { _diamandGet = value; }
        }

        /// <summary>
        /// Keeps unrecognized fields so they survive a read followed by a re-write of this object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
