/*
 * Returns a result code together with a reborns count and a staminaRecover amount, as three int
 * varints under tags 1 to 3. Because defaults are omitted, a result of 0 produces no tag 1 on the
 * wire and still reads back as 0.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RebornsResponseProto")]
    public class RebornsResponseProto : IExtensible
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
        /// reborns and staminaRecover use separate tags, so a receiver that declares only tag 2
        /// keeps tag 3 in its extension buffer instead of failing.
        /// </summary>
        private int _reborns;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }

        private int _staminaRecover;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"staminaRecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int staminaRecover
        {
            get { return _staminaRecover; }
            set { _staminaRecover = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
