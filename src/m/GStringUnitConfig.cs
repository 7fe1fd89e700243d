/*
 * Pairs an integer UnityID with a text value for protobuf-net, with the number in field 1 and the
 * string in field 2.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GStringUnitConfig")]
    public class GStringUnitConfig : global::ProtoBuf.IExtensible
    {

        private int _UnityID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"UnityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UnityID
        {
            get { return _UnityID; }
            set { _UnityID = value; }
        }
        private string _UnitNameString;
        /// <summary>
        /// DataFormat.Default on a string means length-prefixed UTF-8 text; the value is stored as
        /// given and nothing here checks its contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"UnitNameString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UnitNameString
        {
            get { return _UnitNameString; }
            set { _UnitNameString = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
