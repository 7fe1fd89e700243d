/*
 * Returns the outcome of a one-key inlay on a weapon: result at tag 1, weaponId at tag 2, then six
 * separate int fields, inlay1 to inlay6, at tags 3 to 8 rather than one repeated field.
 * protobuf-net reads and writes each property on its own. Callers that want to loop over the six
 * must map each index to its property themselves. A zero in any of them is the declared default
 * and is dropped on write.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WeaponInlayOneKeyResponseProto")]
    public class WeaponInlayOneKeyResponseProto : IExtensible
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

        private int _inlay1;
        /// <summary>
        /// inlay1 sits at tag 3, and each following inlayN uses tag N + 2, so inlay6 ends at tag 8.
        /// Adding a seventh would need tag 9, and the existing numbers must not shift, because
        /// readers match fields by number, not name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inlay1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int inlay1
        {
            get { return _inlay1; }
            set { _inlay1 = value; }
        }

        private int _inlay2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"inlay2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int inlay2
        {
            get { return _inlay2; }
            set { _inlay2 = value; }
        }

        private int _inlay3;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"inlay3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int inlay3
        {
            get { return _inlay3; }
            set { _inlay3 = value; }
        }

        private int _inlay4;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"inlay4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int inlay4
        {
            get { return _inlay4; }
            set { _inlay4 = value; }
        }

        private int _inlay5;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"inlay5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int inlay5
        {
            get { return _inlay5; }
            set { _inlay5 = value; }
        }

        private int _inlay6;
        /// <summary>
        /// Last of the six fixed fields. Its tag 8 is also the highest this class declares, so any
        /// higher tag received ends up in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"inlay6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int inlay6
        {
            get { return _inlay6; }
            set { _inlay6 = value; }
        }

        /// <summary>
        /// Unknown tags land here instead of being dropped, which lets this message pass through
        /// code that declares fewer fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
