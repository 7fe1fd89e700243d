/*
 * Requests a union donation with a required manner under tag 1 and an optional num under tag 2.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionDonateRequestProto")]
    public class UnionDonateRequestProto : global::ProtoBuf.IExtensible
    {
        public UnionDonateRequestProto() {}

        private int _manner;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int manner
        {
            get { return _manner; }
            set { _manner = value; }
        }
        /// <summary>
        /// Held as a double. A value of 0.0 matches its DefaultValue and is left off the wire, so
        /// the receiver reads 0 whether or not num was set.
        /// </summary>
        private double _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// Keeps unknown tags from incoming data so they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
