/*
 * Pairs an always-written result code with an optional PeakLadderInfoProto for an enter reply.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLEnterResponseProto")]
    public class PLEnterResponseProto : IExtensible
    {
        private int _result;
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        /// <summary>
        /// This is a nested message and starts as null. A null value is not written, so receivers
        /// must handle plInfo being null whenever the field was absent.
        /// </summary>
        private PeakLadderInfoProto _plInfo = null;
        [ProtoMember(2, IsRequired = false, Name = "plInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PeakLadderInfoProto plInfo
        {
          get { return _plInfo; }
          set { _plInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
