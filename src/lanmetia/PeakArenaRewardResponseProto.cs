/*
 * Replies with an integer result code and a list of PARewardProto entries, encoded by protobuf-net
 * under tags 1 and 2.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PeakArenaRewardResponseProto")]
    public class PeakArenaRewardResponseProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// Created with the object and never replaced, so callers add rewards to it. An empty list
        /// leaves only the required result on the wire; result 0, for example, encodes as the two
        /// bytes 0x08 0x00.
        /// </summary>
        private readonly List<PARewardProto> _reward = new List<PARewardProto>();
        private IExtension extensionObject;
    
        public PeakArenaRewardResponseProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(2, Name=@"reward", DataFormat = DataFormat.Default)]
        public List<PARewardProto> reward
        {
            get { return _reward; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
