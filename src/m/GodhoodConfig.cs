/*
 * Holds one record of four values for protobuf-net: an integer key in field 1 and three strings in
 * fields 2 to 4. The property spellings GoodHoodID and GodHoodName differ, but only the field
 * numbers matter on the wire; the Name strings affect schema naming, not the bytes written.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GodhoodConfig")]
    public class GodhoodConfig : global::ProtoBuf.IExtensible
    {

        private int _GoodHoodID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GoodHoodID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoodHoodID
        {
            get { return _GoodHoodID; }
            set { _GoodHoodID = value; }
        }
        private string _Icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        private string _GodHoodName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GodHoodName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GodHoodName
        {
            get { return _GodHoodName; }
            set { _GodHoodName = value; }
        }
        private string _TargetAttribute;
        /// <summary>
        /// TargetAttribute is kept as a string, unlike the integer attribute fields in
        /// FixSoulConfig, so its contents are stored without any parsing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"TargetAttribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TargetAttribute
        {
            get { return _TargetAttribute; }
            set { _TargetAttribute = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
