using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildBossListProto")]
    public class GuildBossListProto : IExtensible
    {
        /// <summary>
        /// The readonly list is filled in wire order and never replaced, so deserializing into a
        /// reused instance appends duplicates of earlier bosses; clear it first or use a fresh
        /// object.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildBossInfoProto> _bossList = new global::System.Collections.Generic.List<GuildBossInfoProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildBossInfoProto> bossList
        {
            get { return _bossList; }
        }

        private int _challengeTimes;
        /// <summary>
        /// challengeTimes is a single value for the whole message, separate from any list entry,
        /// and is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int challengeTimes
        {
            get { return _challengeTimes; }
            set { _challengeTimes = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
