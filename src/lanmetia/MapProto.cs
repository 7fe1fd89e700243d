/*
 * Wraps a repeated list of LandProto entries at tag 1, so a whole set of land records travels as
 * one protobuf-net message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MapProto")]
    public class MapProto : IExtensible
    {
        /// <summary>
        /// The list is created once and cannot be replaced; decoding adds entries to it in the
        /// order they appear in the input.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LandProto> _land = new global::System.Collections.Generic.List<LandProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"land", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LandProto> land
        {
            get { return _land; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
