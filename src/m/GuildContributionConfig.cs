/*
 * Holds one contribution rule for protobuf-net as seven fields: four integers, a Cost string, a
 * float CriticalRate and an integer CriticalMultiplier. The class only stores these values: it
 * applies no rate, multiplies nothing and does not parse Cost, so each value stays exactly as it
 * was read or set.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildContributionConfig")]
    public class GuildContributionConfig : global::ProtoBuf.IExtensible
    {

        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _ProgressAdvance;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ProgressAdvance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProgressAdvance
        {
            get { return _ProgressAdvance; }
            set { _ProgressAdvance = value; }
        }
        private int _GuildExpProgress;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GuildExpProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildExpProgress
        {
            get { return _GuildExpProgress; }
            set { _GuildExpProgress = value; }
        }
        private int _ContributionGot;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"ContributionGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ContributionGot
        {
            get { return _ContributionGot; }
            set { _ContributionGot = value; }
        }
        private string _Cost;
        /// <summary>
        /// Cost is raw text with no enforced format, unlike the integer amounts around it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }
        private float _CriticalRate;
        /// <summary>
        /// FixedSize makes the float always take four bytes after its field key, so 0 and 0.25 cost
        /// the same space, unlike the varint integers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"CriticalRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float CriticalRate
        {
            get { return _CriticalRate; }
            set { _CriticalRate = value; }
        }
        private int _CriticalMultiplier;
        /// <summary>
        /// CriticalMultiplier is an int, so a multiplier such as 1.5 cannot be stored here; only
        /// whole numbers round-trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"CriticalMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CriticalMultiplier
        {
            get { return _CriticalMultiplier; }
            set { _CriticalMultiplier = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields that this class does not declare are kept in extensionObject when a message is
        /// read and written back out with it, so rewriting a record does not drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
