/*
 * Reports a stamina change through protobuf-net as three optional fields: the stamina value, a
 * long lastStaminaUseTime and a reason code, each omitted when it is zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StaminaChangeProto")]
    public class StaminaChangeProto : IExtensible
    {
        private int _stamina;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }

        /// <summary>
        /// The lastStaminaUseTime member is 64-bit field 2 with tag 0x10. A zero value is not
        /// written, so a receiver reads 0 both for zero and for absence.
        /// </summary>
        private long _lastStaminaUseTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastStaminaUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastStaminaUseTime
        {
            get { return _lastStaminaUseTime; }
            set { _lastStaminaUseTime = value; }
        }

        /// <summary>
        /// The reason member is a bare int with no enum or validation. For example, a reason of 7
        /// is encoded as 0x18 0x07.
        /// </summary>
        private int _reason;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
