/*
 * Reports union donation state under tags 1 to 6: a required result, an integer process, two
 * repeated integer lists reachedReward and gottenReward, a hasDonated flag and an integer num. The
 * lists are created empty with the object and exposed only through getters. Callers add or clear
 * items rather than replace the lists, and protobuf-net fills those same instances when reading.
 * Every scalar after result is optional and is omitted at its default.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionDonateInfoResponseProto")]
    public class UnionDonateInfoResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionDonateInfoResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _process;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int process
        {
            get { return _process; }
            set { _process = value; }
        }
        /// <summary>
        /// Each element is written as its own tag-3 field, since no packing option is set. An empty
        /// list writes nothing, so an empty list and an absent one read back the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _reachedReward = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"reachedReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> reachedReward
        {
            get { return _reachedReward; }
        }

        /// <summary>
        /// Works like reachedReward but under tag 4, and it is independent of reachedReward's
        /// contents.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _gottenReward = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"gottenReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> gottenReward
        {
            get { return _gottenReward; }
        }

        /// <summary>
        /// False is the default and is not written, so a reader sees false both when hasDonated was
        /// false and when it was never set.
        /// </summary>
        private bool _hasDonated;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hasDonated", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool hasDonated
        {
            get { return _hasDonated; }
            set { _hasDonated = value; }
        }
        /// <summary>
        /// An int here, while the num in UnionDonateRequestProto is a double.
        /// </summary>
        private int _num;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
