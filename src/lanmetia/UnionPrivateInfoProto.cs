/*
 * Holds a pair of required integers, process under tag 1 and totalProcess under tag 2. Unlike the
 * response types beside it, it has no result code, and both members are written even when they are
 * 0.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionPrivateInfoProto")]
    public class UnionPrivateInfoProto : global::ProtoBuf.IExtensible
    {
        public UnionPrivateInfoProto() {}

        private int _process;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int process
        {
            get { return _process; }
            set { _process = value; }
        }
        private int _totalProcess;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalProcess
        {
            get { return _totalProcess; }
            set { _totalProcess = value; }
        }
        /// <summary>
        /// Collects any fields with other tags, created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
