/*
 * Pairs two strings in one protobuf-net message as fields 1 and 2, each written as length-prefixed
 * UTF-8.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StringStringProto")]
    public class StringStringProto : IExtensible
    {
        /// <summary>
        /// Initialised to match its DefaultValue, so a fresh instance reads back non-null and an
        /// unset value is not written; a null assigned through the setter is also left off the
        /// wire.
        /// </summary>
        private string _stringValue1 = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stringValue1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string stringValue1
        {
            get { return _stringValue1; }
            set { _stringValue1 = value; }
        }

        private string _stringValue2 = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stringValue2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string stringValue2
        {
            get { return _stringValue2; }
            set { _stringValue2 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
