using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"FormationsProto")]
    public class FormationsProto : IExtensible
    {
        private int _lastUsedFormationId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUsedFormationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lastUsedFormationId
        {
            get { return _lastUsedFormationId; }
            set { _lastUsedFormationId = value; }
        }

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills it in place, appending
        /// each tag-2 entry in wire order. Merging into an already populated instance therefore
        /// adds to the existing entries instead of replacing them. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FormationProto> _formations = new global::System.Collections.Generic.List<FormationProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"formations", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FormationProto> formations
        {
            get { return _formations; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
