/*
 * Represents an arena combatant for protobuf-net as a required PVPHeroPAProto plus two lists of
 * PVPRetinueServerProto, retinueInfo and goddessList. PAOpponentProto, PAChallengeBossProto and
 * PAServ2ManagerProto all embed it.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PeakArenaOpponentProto")]
    public class PeakArenaOpponentProto : IExtensible
    {
        private PVPHeroPAProto _playerInfo;
        /// <summary>
        /// Both lists share one element type but use tags 2 and 3, so their entries are kept apart
        /// on the wire. Being getter-only, they are filled with Add, and decoding appends to them.
        /// </summary>
        private readonly List<PVPRetinueServerProto> _retinueInfo = new List<PVPRetinueServerProto>();
        private readonly List<PVPRetinueServerProto> _goddessList = new List<PVPRetinueServerProto>();
        private IExtension extensionObject;
    
        public PeakArenaOpponentProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"playerInfo", DataFormat = DataFormat.Default)]
        public PVPHeroPAProto playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }

        [ProtoMember(2, Name=@"retinueInfo", DataFormat = DataFormat.Default)]
        public List<PVPRetinueServerProto> retinueInfo
        {
            get { return _retinueInfo; }
        }

        [ProtoMember(3, Name=@"goddessList", DataFormat = DataFormat.Default)]
        public List<PVPRetinueServerProto> goddessList
        {
            get { return _goddessList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
