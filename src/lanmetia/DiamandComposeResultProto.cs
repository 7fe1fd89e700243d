/*
 * Carries an int result and a double energy in a two-field protobuf-net message; both are omitted
 * from the output while zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"DiamandComposeResultProto")]
    public class DiamandComposeResultProto : IExtensible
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
        /// energy has the same double type as DailyStageAttackCompleteRequestProto.energy, so
        /// values move between the two without conversion.
        /// </summary>
        private double _energy;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double energy
        {
            get { return _energy; }
            set { _energy = value; }
        }

        /// <summary>
        /// Unknown fields read into this object are kept here and written back out. The store is
        /// created lazily, only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
