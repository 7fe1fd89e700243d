/*
 * Pairs a double Damage with an integer Point for protobuf-net, as fields 1 and 2.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildBossMarkConfig")]
    public class GuildBossMarkConfig : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Damage is the only double among these records, so it can carry fractional or very large
        /// values that an int field could not hold; Point stays a 32-bit integer.
        /// </summary>
        private double _Damage;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double Damage
        {
            get { return _Damage; }
            set { _Damage = value; }
        }
        private int _Point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
