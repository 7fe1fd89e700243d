/*
 * Defines a protobuf-net request whose only content is a list of PlanesItemProto messages under
 * tag 1. With no required field, an empty list serializes to zero bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionCommitRequestProto")]
    public class MissionCommitRequestProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list instance lives as long as the object: fill it with Add before serializing, and
        /// note that a merge into an existing object appends to what it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlanesItemProto> _commitStuffs = new global::System.Collections.Generic.List<PlanesItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"commitStuffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlanesItemProto> commitStuffs
        {
            get { return _commitStuffs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
