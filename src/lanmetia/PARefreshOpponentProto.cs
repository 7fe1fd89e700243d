/*
 * Returns an integer result code together with a list of PAOpponentProto entries, serialized by
 * protobuf-net under tags 1 and 2.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PARefreshOpponentProto")]
    public class PARefreshOpponentProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// Getter-only and created up front, so it is never null. A reply with no opponents
        /// serializes only the result tag.
        /// </summary>
        private readonly List<PAOpponentProto> _opponents = new List<PAOpponentProto>();
        private IExtension extensionObject;
    
        public PARefreshOpponentProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(2, Name=@"opponents", DataFormat = DataFormat.Default)]
        public List<PAOpponentProto> opponents
        {
            get { return _opponents; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
