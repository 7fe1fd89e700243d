/*
 * Wraps a raid-boss kill ranking as a rankType number plus an ordered list of
 * RaidbossKillRankInfoProto rows, each encoded as a length-delimited sub-message under tag 2.
 * Deserializing into an existing instance appends to the getter-only list, so reusing an instance
 * needs a Clear first.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RaidbossKillRankListProto")]
    public class RaidbossKillRankListProto : IExtensible
    {
        private int _rankType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        /// <summary>
        /// Row order on the wire is kept as list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RaidbossKillRankInfoProto> _list = new global::System.Collections.Generic.List<RaidbossKillRankInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RaidbossKillRankInfoProto> list
        {
            get { return _list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
