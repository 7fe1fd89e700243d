/*
 * Bundles a rankType number with the ordered rows of a raid PvP win-streak ranking, using the same
 * shape as RaidbossKillRankListProto but holding RaidpvpMaxContWinRankInfoProto rows. A rankType
 * of 0 is the default and is not sent, so a receiver cannot tell it from an omitted type.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RaidpvpMaxContWinRankListProto")]
    public class RaidpvpMaxContWinRankListProto : IExtensible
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
        /// Each row is a length-prefixed sub-message under tag 2, and an empty ranking writes no
        /// tag 2 at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RaidpvpMaxContWinRankInfoProto> _list = new global::System.Collections.Generic.List<RaidpvpMaxContWinRankInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RaidpvpMaxContWinRankInfoProto> list
        {
            get { return _list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
