/*
 * Request message whose single required field, costType at tag 1, is serialized by protobuf-net.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedRefreshRequestProto")]
    public class WantedRefreshRequestProto : global::ProtoBuf.IExtensible
    {
        private int _costType;
        /// <summary>
        /// Required, so costType is written even when it is 0. This differs from the optional
        /// costType of WantedBattleBeginRequestProto, which is omitted at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costType
        {
            get { return _costType; }
            set { _costType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps fields with unknown tags so they round-trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
