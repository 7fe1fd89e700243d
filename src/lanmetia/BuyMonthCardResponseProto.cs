/*
 * Carries a response message of result, id, a long DueDate, MoneyMinus, isFirst and diamandGet as
 * fields 1 to 6, serialized by protobuf-net. MoneyMinus, isFirst and diamandGet share their names
 * with BuyDiamandResponseProto, but here they are numbered 4, 5 and 6 instead of 3, 4 and 5. The
 * two messages therefore cannot be decoded as each other.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BuyMonthCardResponseProto")]
    public class BuyMonthCardResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Stored as a 64-bit varint. A DueDate of 0 matches the default, so it is not sent and a
        /// reader gets 0 back from the field initializer.
        /// </summary>
        private long _DueDate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"DueDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long DueDate
        {
            get { return _DueDate; }
            set { _DueDate = value; }
        }

        private int _MoneyMinus;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MoneyMinus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MoneyMinus
        {
            get { return _MoneyMinus; }
            set { _MoneyMinus = value; }
        }

        /// <summary>
        /// Only true is written, because false is the declared default.
        /// </summary>
        private bool _isFirst;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isFirst
        {
            get { return _isFirst; }
            set { _isFirst = value; }
        }

        private int _diamandGet;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"diamandGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamandGet
        {
            get { return _diamandGet; }
            set { _diamandGet = value; }
        }

        /// <summary>
        /// Unknown fields from the sender are kept here, so a round trip through this class does
        /// not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
