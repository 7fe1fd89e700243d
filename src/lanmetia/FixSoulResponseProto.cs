using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"FixSoulResponseProto")]
    public class FixSoulResponseProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// TwosComplement sign-extends negatives to 64 bits, so a result of -1 costs ten payload
        /// bytes. A result of 300 costs two bytes (0xAC 0x02) after the tag byte 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _soulLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"soulLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int soulLevel
        {
            get { return _soulLevel; }
            set { _soulLevel = value; }
        }

        private int _soulPoint;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"soulPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int soulPoint
        {
            get { return _soulPoint; }
            set { _soulPoint = value; }
        }

        private int _soul;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int soul
        {
            get { return _soul; }
            set { _soul = value; }
        }

        private int _id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Tags read from the wire that this class does not declare are kept in this lazily created
        /// extension store and written back on re-serialization, so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
