/*
 * Carries a result code and an optional PLS2MGuildProto in a guild opponent reply.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLGuildOpponentResponseProto")]
    public class PLGuildOpponentResponseProto : IExtensible
    {
        private int _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// The nested guild pair is null by default and skipped when null, so readers must check it
        /// before using playerGuildInfo or opponentGuildInfo.
        /// </summary>
        private PLS2MGuildProto _guildInfo = null;
        [ProtoMember(2, IsRequired = false, Name = "guildInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PLS2MGuildProto guildInfo
        {
          get { return _guildInfo; }
          set { _guildInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
