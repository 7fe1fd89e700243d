/*
 * Protocol Buffers message, handled by protobuf-net, that pairs one nested WantedBossDetailProto
 * with an integer changeType. Both fields are optional. A field equal to its declared default is
 * left off the wire, so a receiver cannot tell a null bossListInfo from an absent one, or a
 * changeType of 0 from an unset one.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoChangeProto")]
    public class BossInfoChangeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until it is assigned or decoded. protobuf-net writes nothing for null, so a
        /// message built without it carries only changeType.
        /// </summary>
        private WantedBossDetailProto _bossListInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossListInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WantedBossDetailProto bossListInfo
        {
            get { return _bossListInfo; }
            set { _bossListInfo = value; }
        }
        private int _changeType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int changeType
        {
            get { return _changeType; }
            set { _changeType = value; }
        }
        /// <summary>
        /// Keeps fields with tags this class does not declare, so they are written back out when
        /// the message is encoded again. The object is created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
