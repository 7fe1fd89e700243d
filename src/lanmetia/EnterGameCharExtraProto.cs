/*
 * Carries two flags and a text value as a protobuf-net message under fields 1 to 3.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EnterGameCharExtraProto")]
    public class EnterGameCharExtraProto : IExtensible
    {
        private bool _fbShared;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fbShared", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool fbShared
        {
            get { return _fbShared; }
            set { _fbShared = value; }
        }

        /// <summary>
        /// Initialised to the empty string, so it is not null after construction or after reading a
        /// message without field 2. An empty value is not written.
        /// </summary>
        private string _updateUrl = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"updateUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string updateUrl
        {
            get { return _updateUrl; }
            set { _updateUrl = value; }
        }

        /// <summary>
        /// Only true is written, as the key 0x18 followed by the byte 0x01.
        /// </summary>
        private bool _isAudit;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isAudit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isAudit
        {
            get { return _isAudit; }
            set { _isAudit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
