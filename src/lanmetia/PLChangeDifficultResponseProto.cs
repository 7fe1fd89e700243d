/*
 * Carries the integer result of a difficulty change reply as protobuf-net field 1, with room for
 * unknown wire fields.
 */
using ProtoBuf;

using System;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLChangeDifficultResponseProto")]
    public class PLChangeDifficultResponseProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// Required, so the value is written even when it is 0. TwosComplement writes it as a plain
        /// varint, so a negative value costs ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
