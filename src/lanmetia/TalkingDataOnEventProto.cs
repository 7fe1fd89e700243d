/*
 * Carries one event as a protobuf-net message: an actionId string under tag 1 and a repeated list
 * of StringStringProto parameters under tag 2. Each parameter is written as its own
 * length-delimited entry, in list order.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"TalkingDataOnEventProto")]
    public class TalkingDataOnEventProto : IExtensible
    {
        private string _actionId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string actionId
        {
            get { return _actionId; }
            set { _actionId = value; }
        }

        /// <summary>
        /// The list is never null and has no setter, so callers add parameters to it. An empty list
        /// writes nothing, and duplicate entries are written and read back as separate items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringStringProto> _parameters = new global::System.Collections.Generic.List<StringStringProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringStringProto> parameters
        {
            get { return _parameters; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
