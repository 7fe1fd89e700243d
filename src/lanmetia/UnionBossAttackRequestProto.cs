/*
 * Holds the request sent to attack a union boss as a protobuf-net contract, with bossId under tag
 * 1, damage under tag 2 and an optional damageBig string under tag 3. Callers create it with the
 * parameterless constructor, set the properties and pass the object to the protobuf-net
 * serializer, which reads and writes through these properties.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossAttackRequestProto")]
    public class UnionBossAttackRequestProto : global::ProtoBuf.IExtensible
    {
        public UnionBossAttackRequestProto() {}
        
        private int _bossId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private double _damage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null. That equals its DefaultValue of "", so the
        /// serializer leaves damageBig off the wire until it is given non-empty text.
        /// </summary>
        private string _damageBig = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string damageBig
        {
            get { return _damageBig; }
            set { _damageBig = value; }
        }
        /// <summary>
        /// Holds any fields whose tags this contract does not declare, so they survive a read and a
        /// later write. Extensible.GetExtensionObject creates it only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
