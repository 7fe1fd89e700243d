/*
 * Holds a required player guild entry and an optional opponent guild entry, both PLGuildInfoProto.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLS2MGuildProto")]
    public class PLS2MGuildProto : IExtensible
    {
        /// <summary>
        /// Required nested message with no initializer, so it is null on a newly created instance
        /// until assigned or read.
        /// </summary>
        private PLGuildInfoProto _playerGuildInfo;
        [ProtoMember(1, IsRequired = true, Name = "playerGuildInfo", DataFormat = DataFormat.Default)]
        public PLGuildInfoProto playerGuildInfo
        {
          get { return _playerGuildInfo; }
          set { _playerGuildInfo = value; }
        }
        /// <summary>
        /// Optional. When null it is not written, and a reader gets null back.
        /// </summary>
        private PLGuildInfoProto _opponentGuildInfo = null;
        [ProtoMember(2, IsRequired = false, Name = "opponentGuildInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PLGuildInfoProto opponentGuildInfo
        {
          get { return _opponentGuildInfo; }
          set { _opponentGuildInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
