/*
 * Carries a status snapshot as one protobuf message: current and last level, land, tax figures,
 * time values, an opponent list and a result code. Every member is optional with a zero or null
 * default, so protobuf-net leaves out any member equal to its default and a reader gets that same
 * default back. A receiver therefore cannot tell a member sent as zero from one never sent. The
 * opponent member embeds HegemonyOpponentListProto, so the status and its opponent entries travel
 * together in one message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyEventStatusProto")]
    public class HegemonyEventStatusProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializer matches the DefaultValue attribute; if they differed, a value equal to
        /// the attribute would be skipped on write and read back as the initializer instead.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// lastLevel travels beside level so both values arrive together; nothing here checks how
        /// they relate.
        /// </summary>
        private int _lastLevel = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lastLevel
        {
            get { return _lastLevel; }
            set { _lastLevel = value; }
        }
        private int _land = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land
        {
            get { return _land; }
            set { _land = value; }
        }
        private int _tax = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        private int _defendFormationId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"defendFormationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defendFormationId
        {
            get { return _defendFormationId; }
            set { _defendFormationId = value; }
        }
        /// <summary>
        /// A long varint like the other time members on tags 10 and 11; zero is the default and is
        /// not written.
        /// </summary>
        private long _protectTime = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"protectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long protectTime
        {
            get { return _protectTime; }
            set { _protectTime = value; }
        }
        private int _landGrowValue = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"landGrowValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int landGrowValue
        {
            get { return _landGrowValue; }
            set { _landGrowValue = value; }
        }
        /// <summary>
        /// FixedSize stores the float as four raw bytes under tag 8 instead of a varint; 0.0f is
        /// the default and is skipped on write.
        /// </summary>
        private float _taxRate = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"taxRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float taxRate
        {
            get { return _taxRate; }
            set { _taxRate = value; }
        }
        /// <summary>
        /// A plain int with no link to tax in this class: nothing clamps tax to maxTax, so any
        /// bound is kept by whoever fills the message.
        /// </summary>
        private int _maxTax = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"maxTax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxTax
        {
            get { return _maxTax; }
            set { _maxTax = value; }
        }
        /// <summary>
        /// The two nextPermit values are separate longs on tags 10 and 11; HegemonyGetTaxProto also
        /// carries a nextPermitGetTaxTime, under its own tag 2.
        /// </summary>
        private long _nextPermitRefreshOpponentTime = default(long);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"nextPermitRefreshOpponentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long nextPermitRefreshOpponentTime
        {
            get { return _nextPermitRefreshOpponentTime; }
            set { _nextPermitRefreshOpponentTime = value; }
        }
        private long _nextPermitGetTaxTime = default(long);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"nextPermitGetTaxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long nextPermitGetTaxTime
        {
            get { return _nextPermitGetTaxTime; }
            set { _nextPermitGetTaxTime = value; }
        }
        private int _nextLevelRequireLandNum = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"nextLevelRequireLandNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nextLevelRequireLandNum
        {
            get { return _nextLevelRequireLandNum; }
            set { _nextLevelRequireLandNum = value; }
        }
        /// <summary>
        /// Starts null and DefaultValue(null) keeps a null opponent off the wire; a message without
        /// tag 13 leaves it null, so readers must check it before touching its list.
        /// </summary>
        private HegemonyOpponentListProto _opponent = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HegemonyOpponentListProto opponent
        {
            get { return _opponent; }
            set { _opponent = value; }
        }
        /// <summary>
        /// Tag 14, the last member; like the others it reads back as 0 when the sender left it out.
        /// </summary>
        private int _result = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Keeps unknown fields from the stream so a read-then-write round trip does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
