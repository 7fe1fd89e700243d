/*
 * Defines the wire layout of the login message as eight optional scalar fields at tags 1 through
 * 8, with no nested messages or lists. protobuf-net reads and writes it from the attributes alone,
 * and nothing here checks field contents or how one field relates to another. Tag numbers, not
 * property names, decide how bytes map to fields, so changing a tag breaks compatibility with
 * existing peers while renaming a property does not.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    /// <summary>
    /// The game login (NetSender.SEND_LOGIN): the session the account type gives, the channel's user
    /// name and type, the chosen server, the channel id, the channel's extra string, the device info
    /// ("id|@|mac|@|ip|@|os") and the client version.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"LoginRequestProto")]
    public class LoginRequestProto : IExtensible
    {
        /// <summary>
        /// Each string here starts as "" and declares "" as its default, so an unset field is left
        /// off the wire and decodes back to "" rather than null.
        /// </summary>
        private string _session = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string session
        {
            get { return _session; }
            set { _session = value; }
        }

        private string _userName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _userType = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"userType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string userType
        {
            get { return _userType; }
            set { _userType = value; }
        }

        /// <summary>
        /// Both int fields here and in thirdPartyId use default 0, so a 0 is not sent and the
        /// receiver cannot tell it from a missing field; negative values take ten bytes as
        /// two's-complement varints.
        /// </summary>
        private int _serverId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }

        private int _thirdPartyId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"thirdPartyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int thirdPartyId
        {
            get { return _thirdPartyId; }
            set { _thirdPartyId = value; }
        }

        private string _extraStr = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"extraStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string extraStr
        {
            get { return _extraStr; }
            set { _extraStr = value; }
        }

        /// <summary>
        /// The string is carried unchanged; no splitting or checking of its separator layout
        /// happens in this class, so the producer and the consumer must agree on that layout
        /// themselves.
        /// </summary>
        private string _systemInfo = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"systemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string systemInfo
        {
            get { return _systemInfo; }
            set { _systemInfo = value; }
        }

        /// <summary>
        /// Tag 8 is the highest tag in use; a new field needs a fresh number, because reusing 1 to
        /// 8 would make older senders' bytes decode into the wrong property.
        /// </summary>
        private string _version = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Unknown tags from a newer peer are kept here instead of being dropped, and they are
        /// written back out if this instance is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
