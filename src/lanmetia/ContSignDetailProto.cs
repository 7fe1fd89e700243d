/*
 * Describes one day record: the day number, a viplevel, a list of RewardItemProto entries and an
 * isGotten int. ContSignProto holds a list of these in its detail field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ContSignDetailProto")]
    public class ContSignDetailProto : IExtensible
    {
        private int _day;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }

        /// <summary>
        /// An int with a zero default, omitted from the output while it is zero.
        /// </summary>
        private int _viplevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int viplevel
        {
            get { return _viplevel; }
            set { _viplevel = value; }
        }

        /// <summary>
        /// The day's rewards are kept as sub-messages in the order they were added; an empty list
        /// is omitted.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RewardItemProto> _reward = new global::System.Collections.Generic.List<RewardItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RewardItemProto> reward
        {
            get { return _reward; }
        }

        /// <summary>
        /// isGotten is an int, not a bool, so values other than zero and one pass through
        /// unchanged. Zero, the default, is not written.
        /// </summary>
        private int _isGotten;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isGotten", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isGotten
        {
            get { return _isGotten; }
            set { _isGotten = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
