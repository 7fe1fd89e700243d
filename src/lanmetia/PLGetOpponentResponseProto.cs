/*
 * Carries a result code and an optional opponent description for an opponent lookup reply.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLGetOpponentResponseProto")]
    public class PLGetOpponentResponseProto : IExtensible
    {
        private int _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// The nested PLOpponentProto defaults to null and is skipped when null. A reply whose
        /// result carries no opponent therefore arrives with oppInfo null.
        /// </summary>
        private PLOpponentProto _oppInfo = null;
        [ProtoMember(2, IsRequired = false, Name = "oppInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PLOpponentProto oppInfo
        {
          get { return _oppInfo; }
          set { _oppInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
