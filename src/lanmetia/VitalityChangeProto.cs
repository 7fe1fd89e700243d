/*
 * Holds three required values: an integer id, an integer currentNum and a finish flag. All three
 * are written on every serialization, even when 0 or false, and the message has no optional fields
 * or nested messages.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="VitalityChangeProto")]
    public class VitalityChangeProto : IExtensible
    {
        private int _id;
        private int _currentNum;
        private bool _finish;
        private IExtension extensionObject;

        public VitalityChangeProto() {}
        
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Unlike VitalityItemProto, this message carries no requireNum, and finish is a stored
        /// flag rather than one computed here from currentNum.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name="currentNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool finish
        {
            get { return _finish; }
            set { _finish = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
