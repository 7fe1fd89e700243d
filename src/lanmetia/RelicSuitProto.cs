/*
 * Pairs a required suitId with a repeated list of int suitTypes for protobuf-net.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"RelicSuitProto")]
    public class RelicSuitProto : IExtensible
    {
        private int _suitId;
        /// <summary>
        /// Not marked packed, so each int is written as its own tag-2 varint: [3, 5] becomes 0x10
        /// 0x03 0x10 0x05. Decoding appends to the existing list.
        /// </summary>
        private readonly List<int> _suitTypes = new List<int>();
        private IExtension extensionObject;
    
        public RelicSuitProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"suitId", DataFormat = DataFormat.TwosComplement)]
        public int suitId
        {
            get { return _suitId; }
            set { _suitId = value; }
        }

        [ProtoMember(2, Name=@"suitTypes", DataFormat = DataFormat.TwosComplement)]
        public List<int> suitTypes
        {
            get { return _suitTypes; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
