/*
 * Conveys an inlay change on a weapon through four optional ints: result, weaponId, inlayNum and
 * itemId, at tags 1 to 4. The class only stores what protobuf-net decodes. Nothing checks that
 * itemId or inlayNum refer to anything, and out-of-range values pass through unchanged.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WeaponInlayChangeProto")]
    public class WeaponInlayChangeProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _weaponId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }

        private int _inlayNum;
        /// <summary>
        /// inlayNum has no bounds here. A negative value is encoded as a ten-byte varint rather
        /// than rejected.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inlayNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int inlayNum
        {
            get { return _inlayNum; }
            set { _inlayNum = value; }
        }

        private int _itemId;
        /// <summary>
        /// As with every field in this class, an itemId of zero cannot be told apart from an
        /// omitted one after a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
