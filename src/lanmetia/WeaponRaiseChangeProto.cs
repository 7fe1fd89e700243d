/*
 * Reports a weapon raise change through four optional ints: result, weaponId, weaponRaise and
 * raise, at tags 1 to 4. The class does not relate weaponRaise to raise. Each is read and written
 * on its own, and both default to zero and are omitted when zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WeaponRaiseChangeProto")]
    public class WeaponRaiseChangeProto : IExtensible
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

        private int _weaponRaise;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"weaponRaise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int weaponRaise
        {
            get { return _weaponRaise; }
            set { _weaponRaise = value; }
        }

        private int _raise;
        /// <summary>
        /// raise uses tag 4 here and also in WeaponChangeProto, but weaponId sits at a different
        /// tag there. The two messages share this field's name and number without sharing a layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int raise
        {
            get { return _raise; }
            set { _raise = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
