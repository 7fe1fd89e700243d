/*
 * Holds the talent state of one tab as a protobuf-net message: tab id, enabled flag, remaining and
 * total talent as longs, and a repeated TalentSkillProto list under tag 5. Each nested skill is
 * written as a length-delimited submessage inside this one. Zero or false scalars are omitted on
 * write and read back as their initial values.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"TalentSystemProto")]
    public class TalentSystemProto : IExtensible
    {
        private int _tabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }

        private bool _isEnabled;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        /// <summary>
        /// No code in this class keeps remainTalent at or below totalTalent; each long is set and
        /// serialized on its own. A negative value is written as a ten-byte varint.
        /// </summary>
        private long _remainTalent;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"remainTalent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long remainTalent
        {
            get { return _remainTalent; }
            set { _remainTalent = value; }
        }

        private long _totalTalent;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalTalent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long totalTalent
        {
            get { return _totalTalent; }
            set { _totalTalent = value; }
        }

        /// <summary>
        /// The serializer fills this read-only list by adding items. Deserializing into a reused
        /// instance therefore appends to the skills already there instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TalentSkillProto> _talentSkills = new global::System.Collections.Generic.List<TalentSkillProto>();
        [global::ProtoBuf.ProtoMember(5, Name = @"talentSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TalentSkillProto> talentSkills
        {
            get { return _talentSkills; }
        }

        /// <summary>
        /// Keeps unrecognized tags so they are written back out after a read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
