/*
 * Describes one card bag on sale as a flat protobuf-net message of nineteen optional fields: ids
 * and text, purchase limits and remaining time, single and multi-draw prices, display data and an
 * optional IntValuesProto of cards to show. Each property only reads or writes its backing field,
 * and the ProtoMember attributes alone decide the wire layout. Fields 1 to 12 match StoreItemProto
 * in number and type, but at 13 one carries an int and the other a string, so decoding one as the
 * other breaks from there on.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StoreCardBagProto")]
    public class StoreCardBagProto : IExtensible
    {
        /// <summary>
        /// Field 1, sent as a varint; like every int here, a negative value takes ten bytes on the
        /// wire because TwosComplement sign-extends it to 64 bits.
        /// </summary>
        private int _cardBagId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cardBagId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cardBagId
        {
            get { return _cardBagId; }
            set { _cardBagId = value; }
        }

        /// <summary>
        /// Starts equal to its DefaultValue so a fresh instance never returns null here; a value
        /// equal to that default is skipped when serializing, and so is a null assigned through the
        /// setter.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _desc = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        private int _buyNumLeft;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"buyNumLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyNumLeft
        {
            get { return _buyNumLeft; }
            set { _buyNumLeft = value; }
        }

        /// <summary>
        /// Field 5 is a long, unlike the ints around it; int and long share the varint wire form,
        /// but changing this property to int would leave values above 2,147,483,647 with no place
        /// to go.
        /// </summary>
        private long _buyTimeLeft;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buyTimeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long buyTimeLeft
        {
            get { return _buyTimeLeft; }
            set { _buyTimeLeft = value; }
        }

        private int _refreshType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int refreshType
        {
            get { return _refreshType; }
            set { _refreshType = value; }
        }

        /// <summary>
        /// consumeItemId and diamondPrice (fields 7 and 8) sit where StoreItemProto has price and
        /// originalPrice with the same types, so a reader using the wrong class would take one for
        /// the other with no error.
        /// </summary>
        private int _consumeItemId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"consumeItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int consumeItemId
        {
            get { return _consumeItemId; }
            set { _consumeItemId = value; }
        }

        private int _diamondPrice;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"diamondPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamondPrice
        {
            get { return _diamondPrice; }
            set { _diamondPrice = value; }
        }

        /// <summary>
        /// multiDrawNum and multiDrawPrice travel as separate fields and each is skipped on its own
        /// when 0, so a receiver may get a price with no count; nothing here links or checks them.
        /// </summary>
        private int _multiDrawNum;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"multiDrawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int multiDrawNum
        {
            get { return _multiDrawNum; }
            set { _multiDrawNum = value; }
        }

        private int _multiDrawPrice;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"multiDrawPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int multiDrawPrice
        {
            get { return _multiDrawPrice; }
            set { _multiDrawPrice = value; }
        }

        private string _saleInfo = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"saleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string saleInfo
        {
            get { return _saleInfo; }
            set { _saleInfo = value; }
        }

        private int _status;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Field 13 is where this message first differs from StoreItemProto, which puts iconName
        /// there; renumbering either class to line them up would break peers still using the
        /// current numbers.
        /// </summary>
        private int _iconType;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"iconType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int iconType
        {
            get { return _iconType; }
            set { _iconType = value; }
        }

        private string _iconName = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"iconName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string iconName
        {
            get { return _iconName; }
            set { _iconName = value; }
        }

        private string _iconBorder = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"iconBorder", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string iconBorder
        {
            get { return _iconBorder; }
            set { _iconBorder = value; }
        }

        private int _bgId;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"bgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bgId
        {
            get { return _bgId; }
            set { _bgId = value; }
        }

        /// <summary>
        /// buyNumTotal and buyNumLeft (field 4) are independent ints; nothing here keeps buyNumLeft
        /// at or below buyNumTotal.
        /// </summary>
        private int _buyNumTotal;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"buyNumTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyNumTotal
        {
            get { return _buyNumTotal; }
            set { _buyNumTotal = value; }
        }

        private int _priority;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        /// <summary>
        /// Field 19 nests an IntValuesProto; it stays null unless the sender included it, so
        /// callers should check it before reading its values.
        /// </summary>
        private IntValuesProto _showCards;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"showCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntValuesProto showCards
        {
            get { return _showCards; }
            set { _showCards = value; }
        }

        /// <summary>
        /// Filled only when decoding meets field numbers not declared above, and written back on
        /// encode so that data is kept.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
