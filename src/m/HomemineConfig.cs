using ProtoBuf;
namespace m
{
    /// <summary>
    /// One row per mine level, giving the amount it produces and its build requirement.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HomemineConfig")]
    public class HomemineConfig : global::ProtoBuf.IExtensible
    {

        private int _MineLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MineLevel
        {
            get { return _MineLevel; }
            set { _MineLevel = value; }
        }
        private int _ProductionAmount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ProductionAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProductionAmount
        {
            get { return _ProductionAmount; }
            set { _ProductionAmount = value; }
        }
        /// <summary>
        /// The build requirement as raw text, parsed elsewhere. This class does not check it.
        /// </summary>
        private string _BuildNeeded;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"BuildNeeded", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string BuildNeeded
        {
            get { return _BuildNeeded; }
            set { _BuildNeeded = value; }
        }
        /// <summary>
        /// Keeps unknown tags when data is read and written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
