/*
 * Protobuf-net contract with three int32 members, result, ruleId and num, and one double,
 * rulemana, at field numbers 1 to 4, plus storage for fields it does not declare.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RuleComposeResultProto")]
    public class RuleComposeResultProto : IExtensible
    {
        /// <summary>
        /// Optional with a default of 0: a value of 0 is skipped on write and an absent field reads
        /// back as 0, so callers cannot tell the two apart.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _ruleId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ruleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ruleId
        {
            get { return _ruleId; }
            set { _ruleId = value; }
        }

        private int _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        /// <summary>
        /// Stored as a double rather than an int; like the other members it is omitted when equal
        /// to its default of 0.
        /// </summary>
        private double _rulemana;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rulemana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double rulemana
        {
            get { return _rulemana; }
            set { _rulemana = value; }
        }

        /// <summary>
        /// Filled lazily by Extensible.GetExtensionObject so that fields this class does not
        /// declare survive a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
