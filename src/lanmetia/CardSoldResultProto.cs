/*
 * Holds a gold amount and a list of RewardProto entries in a two-field protobuf-net message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardSoldResultProto")]
    public class CardSoldResultProto : IExtensible
    {
        /// <summary>
        /// A double with a zero default; zero gold is omitted from the output and reads back as
        /// zero.
        /// </summary>
        private double _gold;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        /// <summary>
        /// Each RewardProto is written as its own length-prefixed sub-message under field 2. An
        /// empty list writes no field 2 at all, and a reader then sees an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RewardProto> _boxes = new global::System.Collections.Generic.List<RewardProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"boxes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RewardProto> boxes
        {
            get { return _boxes; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
