/*
 * Carries an int result code and a list of RelicStatueProto entries in a two-field protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ChangeStatueResponseProto")]
    public class ChangeStatueResponseProto : IExtensible
    {
        /// <summary>
        /// Zero is the default and is not written, so a result of zero arrives as an absent field
        /// and reads back as zero.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// A read-only list. An empty list writes no field 2, and a reader of such a message sees
        /// an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RelicStatueProto> _relicStatueInfo = new global::System.Collections.Generic.List<RelicStatueProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"relicStatueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RelicStatueProto> relicStatueInfo
        {
            get { return _relicStatueInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
