/*
 * Reply to a reset, carrying a result code, a battle count and a nested GreateSecretPlaceProto
 * under tags 1 to 3. The two ints are varints that are omitted when zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ResetGreateSPResponseProto")]
    public class ResetGreateSPResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Decodes to zero when absent, which a caller cannot tell apart from a sent zero.
        /// </summary>
        private int _battleTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = value; }
        }

        /// <summary>
        /// Null unless tag 3 was present, in which case protobuf-net decodes the embedded message
        /// into a new GreateSecretPlaceProto. Readers must therefore handle a reply that carries
        /// only the counts.
        /// </summary>
        private GreateSecretPlaceProto _greateSP;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"greateSP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GreateSecretPlaceProto greateSP
        {
            get { return _greateSP; }
            set { _greateSP = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
