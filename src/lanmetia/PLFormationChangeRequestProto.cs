/*
 * Sends a list of retinue formations as the sole content of a formation change request.
 */
using ProtoBuf;
using System.Collections.Generic;

using System;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLFormationChangeRequestProto")]
    public class PLFormationChangeRequestProto : IExtensible
    {
        /// <summary>
        /// Repeated field 1. The list object is fixed, and protobuf-net fills it by appending.
        /// Clear it before reusing an instance.
        /// </summary>
        private readonly List<RetinueFormationProto> _retinueFormation = new List<RetinueFormationProto>();
        [ProtoMember(1, DataFormat = DataFormat.Default)]
        public List<RetinueFormationProto> retinueFormation
        {
          get { return _retinueFormation; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
