/*
 * Declares the mystery cave level row as a two-field protobuf-net message. Its attributes use
 * fully qualified global:: names, which keep ProtoBuf resolvable even if a nearer type with that
 * name existed.
 */
using ProtoBuf;
namespace m
{
    /// <summary>
    /// One level of the mystery cave: the exploring experience (Value) that the level needs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MysteryCaveLevelConfig")]
    public class MysteryCaveLevelConfig : global::ProtoBuf.IExtensible
    {
        private int _Level;
        /// <summary>
        /// Level is a signed varint under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private double _Value;
        /// <summary>
        /// DataFormat.Default for a double still means a fixed eight-byte encoding, so this field
        /// is laid out like the FixedSize doubles in the other rows.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public double Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        /// <summary>
        /// Stores unrecognised fields for round-tripping, and is created only when requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
