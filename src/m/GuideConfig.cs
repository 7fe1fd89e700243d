/*
 * Describes one guide entry for protobuf-net, tagged 1 to 6: integer ID, GuideType and StoryID,
 * two prefab path strings, and a FunctionVersionNeeded integer. StoryID is a plain integer, and
 * this class resolves no reference from it.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuideConfig")]
    public class GuideConfig : global::ProtoBuf.IExtensible
    {

        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _GuideType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuideType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuideType
        {
            get { return _GuideType; }
            set { _GuideType = value; }
        }
        private int _StoryID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"StoryID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StoryID
        {
            get { return _StoryID; }
            set { _StoryID = value; }
        }
        private string _GuidePrefabParent;
        /// <summary>
        /// GuidePrefabParent and GuidePrefab are separate strings; the class neither combines them
        /// nor checks that either is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"GuidePrefabParent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuidePrefabParent
        {
            get { return _GuidePrefabParent; }
            set { _GuidePrefabParent = value; }
        }
        private string _GuidePrefab;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"GuidePrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuidePrefab
        {
            get { return _GuidePrefab; }
            set { _GuidePrefab = value; }
        }
        private int _FunctionVersionNeeded;
        /// <summary>
        /// FunctionVersionNeeded is compared with nothing in this class. It is an integer written
        /// as a varint, which takes one byte for values 0 to 127.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"FunctionVersionNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FunctionVersionNeeded
        {
            get { return _FunctionVersionNeeded; }
            set { _FunctionVersionNeeded = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
