/*
 * Carries the values for a level change as one protobuf message. newLevel is required and always
 * written; the other four are optional with zero defaults, so a zero land-grow, tax rate, land
 * count or max tax is left off the wire and reads back as zero. Their types match landGrowValue,
 * taxRate, nextLevelRequireLandNum and maxTax in HegemonyEventStatusProto, so they can be copied
 * across without conversion.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyNobilityLevelUpProto")]
    public class HegemonyNobilityLevelUpProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer is needed: an int field starts at 0, and a required member is written
        /// whatever its value.
        /// </summary>
        private int _newLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newLevel
        {
            get { return _newLevel; }
            set { _newLevel = value; }
        }
        private int _newLevelLandGrow = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"newLevelLandGrow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newLevelLandGrow
        {
            get { return _newLevelLandGrow; }
            set { _newLevelLandGrow = value; }
        }
        /// <summary>
        /// FixedSize float, four bytes on the wire, the same encoding as taxRate in
        /// HegemonyEventStatusProto.
        /// </summary>
        private float _newLevelTaxRate = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"newLevelTaxRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float newLevelTaxRate
        {
            get { return _newLevelTaxRate; }
            set { _newLevelTaxRate = value; }
        }
        private int _nextLevelRequireLandNum = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nextLevelRequireLandNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nextLevelRequireLandNum
        {
            get { return _nextLevelRequireLandNum; }
            set { _nextLevelRequireLandNum = value; }
        }
        /// <summary>
        /// Tag 5 follows nextLevelRequireLandNum here, so member order differs from
        /// HegemonyEventStatusProto; only tag numbers matter on the wire.
        /// </summary>
        private int _newLevelMaxTax = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"newLevelMaxTax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newLevelMaxTax
        {
            get { return _newLevelMaxTax; }
            set { _newLevelMaxTax = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
