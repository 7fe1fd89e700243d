/*
 * Pairs a formation id with a retinue id under tags 1 and 2, both varint ints left off the wire
 * when zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueFormationProto")]
    public class RetinueFormationProto : IExtensible
    {
        /// <summary>
        /// Uses the same tag numbers and types as RetinueInfoProto's formationId and retinueId.
        /// RetinueInfoProto bytes therefore decode into this type, with the extra fields kept as
        /// extensions.
        /// </summary>
        private int _formationId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }

        private int _retinueId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
