/*
 * Holds one item row for protobuf-net as five integers, PreviewID, Level, ItemType, ItemID and
 * ItemNum, under field numbers 1 to 5. The lowercase class name is also the contract Name, which
 * affects only schema naming; the wire format depends on the field numbers alone.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"goodsconfig")]
    public class goodsconfig : global::ProtoBuf.IExtensible
    {

        private int _PreviewID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PreviewID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PreviewID
        {
            get { return _PreviewID; }
            set { _PreviewID = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _ItemType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        private int _ItemID;
        /// <summary>
        /// ItemType and ItemID are independent integers; the class does not check that an ID
        /// belongs to the given type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemID
        {
            get { return _ItemID; }
            set { _ItemID = value; }
        }
        private int _ItemNum;
        /// <summary>
        /// ItemNum accepts any int, including zero and negative values, and writes it as a varint,
        /// so -1 takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
