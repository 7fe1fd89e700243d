/*
 * Returns the result of a mystery cave action. It carries an integer result code at tag 1 and an
 * optional nested MysteryCaveProto with the updated state at tag 2. It also carries the tool type
 * involved, two flags and an increase amount at tags 3 to 6.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MysteryCaveResponseProto")]
    public class MysteryCaveResponseProto : IExtensible
    {
        /// <summary>
        /// A result of 0 equals the default and is omitted, so a missing tag 1 decodes as 0.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Null when the message lacks tag 2, so check it before reading the cave state from a
        /// response.
        /// </summary>
        private MysteryCaveProto _mysteryCaveProto;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mysteryCaveProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MysteryCaveProto mysteryCaveProto
        {
            get { return _mysteryCaveProto; }
            set { _mysteryCaveProto = value; }
        }

        /// <summary>
        /// Sent as a raw int with default 0; a tool type of 0 cannot be told apart from an absent
        /// field.
        /// </summary>
        private int _upgradeToolType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"upgradeToolType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int upgradeToolType
        {
            get { return _upgradeToolType; }
            set { _upgradeToolType = value; }
        }

        /// <summary>
        /// Both bools default to false, so false is never written and an absent tag decodes as
        /// false; each flag is set independently of the other.
        /// </summary>
        private bool _isIncrease;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isIncrease", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isIncrease
        {
            get { return _isIncrease; }
            set { _isIncrease = value; }
        }

        private bool _isCrit;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isCrit
        {
            get { return _isCrit; }
            set { _isCrit = value; }
        }

        /// <summary>
        /// Nothing ties this value to isIncrease or isCrit; a non-zero amount can arrive with
        /// either flag false, and 0 is omitted on the wire.
        /// </summary>
        private int _increaseValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"increaseValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int increaseValue
        {
            get { return _increaseValue; }
            set { _increaseValue = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
