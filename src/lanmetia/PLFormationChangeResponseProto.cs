/*
 * Returns a result code together with the resulting list of retinue formations after a formation
 * change.
 */
using ProtoBuf;
using System.Collections.Generic;

using System;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLFormationChangeResponseProto")]
    public class PLFormationChangeResponseProto : IExtensible
    {
        /// <summary>
        /// Required, so even a result of 0 is written.
        /// </summary>
        private int _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// Uses the same message type as the request's list but field number 2 here. The field
        /// numbers differ between request and response, and each side must keep its own.
        /// </summary>
        private readonly List<RetinueFormationProto> _retinueFormation = new List<RetinueFormationProto>();
        [ProtoMember(2, DataFormat = DataFormat.Default)]
        public List<RetinueFormationProto> retinueFormation
        {
          get { return _retinueFormation; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
