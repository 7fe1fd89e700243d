/*
 * Pairs an integer No in field 1 with a Contribution string in field 2 for protobuf-net.
 */
using ProtoBuf;
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildBossRankConfig")]
    public class GuildBossRankConfig : global::ProtoBuf.IExtensible
    {

        private int _No;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"No", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int No
        {
            get { return _No; }
            set { _No = value; }
        }
        private string _Contribution;
        /// <summary>
        /// Contribution is text rather than a number, so this class does not parse, compare or
        /// range-check any numeric meaning inside it. Comparing two such values as strings orders
        /// "10" before "9".
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Contribution", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Contribution
        {
            get { return _Contribution; }
            set { _Contribution = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
