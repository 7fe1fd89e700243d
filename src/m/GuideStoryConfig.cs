/*
 * Holds one text record for protobuf-net: integers ID and Pos in fields 1 and 3, and the strings
 * Icon, Name and Text in fields 2, 4 and 5. protobuf-net orders fields by number, so moving a
 * property within the class has no effect on the wire, while changing its number does.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuideStoryConfig")]
    public class GuideStoryConfig : global::ProtoBuf.IExtensible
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
        private int _Pos;
        /// <summary>
        /// Pos is a bare integer with no range check; any int round-trips, and each negative value
        /// costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }
        private string _Name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Text;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
