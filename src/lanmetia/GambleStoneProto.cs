using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GambleStoneProto")]
    public class GambleStoneProto : IExtensible
    {
        /// <summary>
        /// Entries keep their wire order, and each element is written as its own length-prefixed
        /// tag-1 record rather than packed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GambleStoneMasterProto> _gsMaster = new global::System.Collections.Generic.List<GambleStoneMasterProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"gsMaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GambleStoneMasterProto> gsMaster
        {
            get { return _gsMaster; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
