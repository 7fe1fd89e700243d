/*
 * Requests a weapon strengthen with two optional ints, weaponId at tag 1 and levelupTime at tag 2,
 * using the same two-field layout as the raise-up and rank-up requests.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WeaponStrengthenRequestProto")]
    public class WeaponStrengthenRequestProto : IExtensible
    {
        private int _weaponId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }

        private int _levelupTime;
        /// <summary>
        /// When levelupTime is zero, nothing is sent for tag 2, so the receiver sees the same bytes
        /// as for a request that never set it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"levelupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int levelupTime
        {
            get { return _levelupTime; }
            set { _levelupTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
