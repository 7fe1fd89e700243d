/*
 * Carries the current state of one relic statue as a single nested RelicStatueProto under tag 1.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RelicStatueChangeProto")]
    public class RelicStatueChangeProto : IExtensible
    {
        /// <summary>
        /// Null when tag 1 was not sent, since nothing here creates a default instance; callers
        /// must check it before reading the statue's fields.
        /// </summary>
        private RelicStatueProto _curRelicStatueInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"curRelicStatueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RelicStatueProto curRelicStatueInfo
        {
            get { return _curRelicStatueInfo; }
            set { _curRelicStatueInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
