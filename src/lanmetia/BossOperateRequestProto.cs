/*
 * Request message naming an instance by instId and carrying an isAuto flag, encoded by
 * protobuf-net through the tag numbers on its properties.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BossOperateRequestProto")]
    public class BossOperateRequestProto : global::ProtoBuf.IExtensible
    {
        private int _instId;

        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 on every serialization, even when instId is 0,
        /// so the field is always present on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private bool _isAuto;

        /// <summary>
        /// With a default of false, a false isAuto is omitted from the output and decodes back as
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isAuto
        {
            get { return _isAuto; }
            set { _isAuto = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
