/*
 * Message with a single required integer chargeTimes at tag 1, encoded by protobuf-net.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WishProto")]
    public class WishProto : global::ProtoBuf.IExtensible
    {
        private int _chargeTimes;
        /// <summary>
        /// IsRequired makes protobuf-net write chargeTimes even when it is 0, so the receiver
        /// always finds tag 1. Under TwosComplement, a negative value is encoded as a ten-byte
        /// varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"chargeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chargeTimes
        {
            get { return _chargeTimes; }
            set { _chargeTimes = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
