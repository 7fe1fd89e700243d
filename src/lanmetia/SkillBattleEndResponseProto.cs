/*
 * Carries an int32 result, a double damage and an int32 rank as optional protobuf-net fields 1 to
 * 3, with undeclared fields kept aside.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SkillBattleEndResponseProto")]
    public class SkillBattleEndResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// damage is a double, so values beyond the int32 range, such as 3e9, fit; 0 is the default
        /// and is dropped on write.
        /// </summary>
        private double _damage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        /// <summary>
        /// Key 0x18; rank is taken as sent, and a missing field decodes to 0.
        /// </summary>
        private int _rank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// Created only when protobuf-net asks with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
