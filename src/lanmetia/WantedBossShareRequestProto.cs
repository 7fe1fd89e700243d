/*
 * Single-field request message whose only content is a required instId at tag 1, encoded by
 * protobuf-net.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBossShareRequestProto")]
    public class WantedBossShareRequestProto : global::ProtoBuf.IExtensible
    {
        private int _instId;
        /// <summary>
        /// IsRequired makes protobuf-net write instId even when it is 0, so a serialized request
        /// always contains tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Retains fields with unknown tags so they round-trip through decode and encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
