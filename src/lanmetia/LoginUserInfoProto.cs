/*
 * Pairs a session string at tag 1 with a user-info string at tag 2 in one protobuf-net message;
 * both are optional and default to "".
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"LoginUserInfoProto")]
    public class LoginUserInfoProto : IExtensible
    {
        /// <summary>
        /// An empty session equals the default and is therefore omitted; after decoding, the
        /// property is "" rather than null when tag 1 was absent.
        /// </summary>
        private string _session = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string session
        {
            get { return _session; }
            set { _session = value; }
        }

        /// <summary>
        /// Held as one opaque string; any structure inside it is left to callers, not parsed here.
        /// </summary>
        private string _userInfo = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string userInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
