/*
 * Carries one gift record for protobuf-net: an integer ID, three display strings, two integers and
 * a GiftContents string, under field numbers 1 to 7. The class only stores values and does not
 * relate ContentNum to anything inside GiftContents, so whoever fills or reads them must keep the
 * two in agreement. The IExtensible member keeps unrecognized fields across a read and rewrite.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GiftConfig")]
    public class GiftConfig : global::ProtoBuf.IExtensible
    {

        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _Icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        private string _Name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Description;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private int _Rarity;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rarity
        {
            get { return _Rarity; }
            set { _Rarity = value; }
        }
        private int _ContentNum;
        /// <summary>
        /// ContentNum and GiftContents are independent fields here: setting one never updates or
        /// validates the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ContentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ContentNum
        {
            get { return _ContentNum; }
            set { _ContentNum = value; }
        }
        private string _GiftContents;
        /// <summary>
        /// GiftContents is raw text; this class does not parse or enforce any structure inside it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"GiftContents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GiftContents
        {
            get { return _GiftContents; }
            set { _GiftContents = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the extension buffer only when createIfMissing is
        /// true, so a lookup without it can return null if the message had no unknown fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
