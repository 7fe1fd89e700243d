/*
 * Carries the state of a vote as a protobuf-net message: a list of PlanesVoteInfoProto options, a
 * 64-bit endTime, a voteValue and a haveVoted flag. Each option is a nested message written under
 * tag 1.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"PlanesVoteProto")]
    public class PlanesVoteProto : IExtensible
    {
        /// <summary>
        /// The list is readonly and getter-only, so decoding appends to it. A message read into an
        /// object that already holds options ends up with both sets.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlanesVoteInfoProto> _planes = new global::System.Collections.Generic.List<PlanesVoteInfoProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"planes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlanesVoteInfoProto> planes
        {
            get { return _planes; }
        }

        private long _endTime;
        /// <summary>
        /// Tag 2 is a 64-bit varint. Its default of 0 is not written, so to a reader an unset time
        /// and a time of 0 look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        private int _voteValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"voteValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int voteValue
        {
            get { return _voteValue; }
            set { _voteValue = value; }
        }

        private bool _haveVoted;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"haveVoted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool haveVoted
        {
            get { return _haveVoted; }
            set { _haveVoted = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
