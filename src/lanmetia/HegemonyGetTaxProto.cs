/*
 * Carries a tax amount and a next time value as one protobuf message; both are required, so
 * protobuf-net writes them even when they are zero.
 */
using System;
using ProtoBuf;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyGetTaxProto")]
    public class HegemonyGetTaxProto : global::ProtoBuf.IExtensible
    {
        private int _tax;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tax
        {
            get { return _tax; }
            set { _tax = value; }
        }
        /// <summary>
        /// A long, as in HegemonyEventStatusProto, so the value can be copied between the two
        /// messages without narrowing.
        /// </summary>
        private long _nextPermitGetTaxTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nextPermitGetTaxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nextPermitGetTaxTime
        {
            get { return _nextPermitGetTaxTime; }
            set { _nextPermitGetTaxTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
