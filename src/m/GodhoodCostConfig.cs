/*
 * Maps a GoodHoodLevel integer to a GoodHoodCost integer, which protobuf-net serializes as fields
 * 1 and 2. Nothing here checks that levels are unique or that costs are positive, and a negative
 * cost is still written, as a ten-byte varint.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodhoodCostConfig")]
    public class GodhoodCostConfig : global::ProtoBuf.IExtensible
    {

        private int _GoodHoodLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GoodHoodLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoodHoodLevel
        {
            get { return _GoodHoodLevel; }
            set { _GoodHoodLevel = value; }
        }
        private int _GoodHoodCost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GoodHoodCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoodHoodCost
        {
            get { return _GoodHoodCost; }
            set { _GoodHoodCost = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
