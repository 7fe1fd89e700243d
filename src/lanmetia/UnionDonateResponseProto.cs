/*
 * Replies to a donation with a required result, a process value and the reachedReward and
 * gottenReward lists, followed by gottenProcess, gottenExp, isCrit and gottenGold under tags 5 to
 * 8. Tags 1 to 4 share names, types and numbers with UnionDonateInfoResponseProto, while tags 5
 * and 6 carry different members in the two types. The lists are never null and start empty, and
 * the later scalars are omitted at their defaults.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionDonateResponseProto")]
    public class UnionDonateResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionDonateResponseProto() {}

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
        /// Get-only, so it is filled with Add or AddRange and cannot be replaced. Deserializing
        /// appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _reachedReward = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"reachedReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> reachedReward
        {
            get { return _reachedReward; }
        }

        /// <summary>
        /// Same rules as reachedReward, under tag 4.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _gottenReward = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"gottenReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> gottenReward
        {
            get { return _gottenReward; }
        }

        /// <summary>
        /// Defaults to 0 and is not written at 0.
        /// </summary>
        private int _gottenProcess;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gottenProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gottenProcess
        {
            get { return _gottenProcess; }
            set { _gottenProcess = value; }
        }
        /// <summary>
        /// A double, unlike the integers gottenProcess and gottenGold. Its default is 0.0, which is
        /// not written.
        /// </summary>
        private double _gottenExp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gottenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double gottenExp
        {
            get { return _gottenExp; }
            set { _gottenExp = value; }
        }
        /// <summary>
        /// An isCrit of false is indistinguishable on the wire from an unset isCrit, because false
        /// is its DefaultValue.
        /// </summary>
        private bool _isCrit;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCrit
        {
            get { return _isCrit; }
            set { _isCrit = value; }
        }
        /// <summary>
        /// Optional int that defaults to 0, so a gottenGold of 0 is left out of the message.
        /// </summary>
        private int _gottenGold;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gottenGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gottenGold
        {
            get { return _gottenGold; }
            set { _gottenGold = value; }
        }
        /// <summary>
        /// Stores fields with tags outside 1 to 8, created lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
