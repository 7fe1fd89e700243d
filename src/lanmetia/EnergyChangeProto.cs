/*
 * Reports a double balance and a long time value as a protobuf-net message under fields 1 and 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EnergyChangeProto")]
    public class EnergyChangeProto : IExtensible
    {
        private double _energy;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double energy
        {
            get { return _energy; }
            set { _energy = value; }
        }

        /// <summary>
        /// A long of 0 is left out when writing. This class does not fix the unit or starting point
        /// of the value.
        /// </summary>
        private long _lastEnergyUseTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastEnergyUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastEnergyUseTime
        {
            get { return _lastEnergyUseTime; }
            set { _lastEnergyUseTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
