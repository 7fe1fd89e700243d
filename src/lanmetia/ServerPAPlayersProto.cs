/*
 * Carries a list of PAOpponentProto entries with an optional playerId, serverId and rank, all as
 * one protobuf-net message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"ServerPAPlayersProto")]
    public class ServerPAPlayersProto : IExtensible
    {
        /// <summary>
        /// A List, so entries are written in list order as repeated tag-1 messages, duplicates
        /// included, with no key lookup.
        /// </summary>
        private readonly List<PAOpponentProto> _playerInfoMap = new List<PAOpponentProto>();
        /// <summary>
        /// playerId, serverId and rank are all optional with default 0. A message with an empty
        /// list and all three at 0 therefore serializes to zero bytes and decodes back to an
        /// identical empty object.
        /// </summary>
        private int _playerId;
        private int _serverId;
        private int _rank;
        private IExtension extensionObject;
    
        public ServerPAPlayersProto() {}
        
        [ProtoMember(1, Name=@"playerInfoMap", DataFormat = DataFormat.Default)]
        public List<PAOpponentProto> playerInfoMap
        {
            get { return _playerInfoMap; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(3, IsRequired = false, Name=@"serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
