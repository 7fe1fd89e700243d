/*
 * Carries one reward as a protobuf-net message: a double amount under tag 1 and a reason string
 * under tag 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"TalkingDataOnRewardProto")]
    public class TalkingDataOnRewardProto : IExtensible
    {
        /// <summary>
        /// An amount of exactly 0.0 matches the DefaultValue and is skipped on write, so a reader
        /// sees 0.0 whether the sender wrote zero or nothing.
        /// </summary>
        private double _amount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// The empty-string initializer matches DefaultValue(""), so an empty reason is omitted and
        /// reads back as "" rather than null.
        /// </summary>
        private string _reason = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
