/*
 * Describes a weapon's state as four optional ints, weaponId, level, rank and raise, under tags 1
 * to 4, with no result field. protobuf-net writes only the properties that differ from zero, and
 * it restores the rest as zero when reading.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WeaponChangeProto")]
    public class WeaponChangeProto : IExtensible
    {
        private int _weaponId;
        /// <summary>
        /// weaponId takes tag 1 here, while the weapon responses that carry a result put weaponId
        /// at tag 2 or 3. These contracts therefore cannot be read as one another.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _raise;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int raise
        {
            get { return _raise; }
            set { _raise = value; }
        }

        /// <summary>
        /// Holds any fields whose tags this class does not declare, so a message with extra fields
        /// keeps them when it is written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
