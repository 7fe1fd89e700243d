/*
 * Holds one row of level-keyed attribute data as six integers, which protobuf-net reads and writes
 * under fixed field numbers 1 to 6; there is no logic beyond plain get and set. Each property
 * wraps a private field. The IExtensible member keeps any fields that a message carries beyond
 * these six.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FixSoulConfig")]
    public class FixSoulConfig : global::ProtoBuf.IExtensible
    {

        private int _ID;
        /// <summary>
        /// Field number 1, not the property name, identifies this value on the wire, so renumbering
        /// breaks data that is already serialized. IsRequired makes the value get written even when
        /// it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _Lv;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Lv
        {
            get { return _Lv; }
            set { _Lv = value; }
        }
        private int _ConsumeCrack;
        /// <summary>
        /// TwosComplement is plain varint encoding: a ConsumeCrack of 150 takes two bytes, while
        /// any negative value, such as -1, takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ConsumeCrack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ConsumeCrack
        {
            get { return _ConsumeCrack; }
            set { _ConsumeCrack = value; }
        }
        private int _AttributeType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"AttributeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttributeType
        {
            get { return _AttributeType; }
            set { _AttributeType = value; }
        }
        private int _AttributeValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"AttributeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttributeValue
        {
            get { return _AttributeValue; }
            set { _AttributeValue = value; }
        }
        private int _AttributePercent;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"AttributePercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttributePercent
        {
            get { return _AttributePercent; }
            set { _AttributePercent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
