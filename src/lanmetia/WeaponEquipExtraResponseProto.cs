/*
 * Reports an extra weapon equip as result, slotId and weaponId under tags 1, 2 and 3. The other
 * weapon responses carry weaponId at tag 2, but here tag 2 is slotId. Decoding one of them with
 * the other's class would therefore misread values without any error.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WeaponEquipExtraResponseProto")]
    public class WeaponEquipExtraResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _slotId;
        /// <summary>
        /// A slot of zero equals the declared default and is not written, so a receiver cannot tell
        /// slot zero from an absent slot.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }

        private int _weaponId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
