/*
 * Pairs an int with a string under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"IntStringProto")]
    public class IntStringProto : IExtensible
    {
        /// <summary>
        /// Tag 1 varint; zero is skipped.
        /// </summary>
        private int _intValue;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"intValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int intValue
        {
            get { return _intValue; }
            set { _intValue = value; }
        }

        /// <summary>
        /// Initialized to an empty string, so an absent tag 2 reads back as empty rather than null.
        /// An empty value matches the default and is not written; any other string is sent as UTF-8
        /// length-delimited bytes.
        /// </summary>
        private string _stringValue = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stringValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string stringValue
        {
            get { return _stringValue; }
            set { _stringValue = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
