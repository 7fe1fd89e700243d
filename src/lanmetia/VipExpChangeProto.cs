/*
 * Declares a protobuf-net contract with three optional fields: an int vipLevel under tag 1, and
 * two doubles, vipExp and increaseExp, under tags 2 and 3. It holds no logic of its own.
 * protobuf-net fills and reads the properties, and it parks any tag it does not recognise in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"VipExpChangeProto")]
    public class VipExpChangeProto : IExtensible
    {
        private int _vipLevel;
        /// <summary>
        /// Because the DefaultValue matches default(int), a level of zero is left off the wire, and
        /// a missing field reads back as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        private double _vipExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"vipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double vipExp
        {
            get { return _vipExp; }
            set { _vipExp = value; }
        }

        private double _increaseExp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"increaseExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double increaseExp
        {
            get { return _increaseExp; }
            set { _increaseExp = value; }
        }

        /// <summary>
        /// This store for unknown fields is created lazily, and the explicit interface method hands
        /// protobuf-net a reference to it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
