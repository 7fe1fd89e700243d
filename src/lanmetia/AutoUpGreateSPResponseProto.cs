/*
 * Bundles an int result, a nested GreateSecretPlaceProto and a repeated ItemProto list under tags
 * 1 to 3 as a protobuf-net message. Unknown tags are kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"AutoUpGreateSPResponseProto")]
    public class AutoUpGreateSPResponseProto : IExtensible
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
        /// Null by default, and a null value is not written. A message lacking tag 2 leaves it
        /// null.
        /// </summary>
        private GreateSecretPlaceProto _greateSP;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"greateSP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GreateSecretPlaceProto greateSP
        {
            get { return _greateSP; }
            set { _greateSP = value; }
        }

        /// <summary>
        /// Unlike the RewardProto used by the result messages, reward here is a plain ItemProto
        /// list. It has no setter, and reads append into it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> reward
        {
            get { return _reward; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
