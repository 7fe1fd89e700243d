/*
 * Carries a result code, lastSignDay, signNum, an isGotten int and a RewardItemProto list. Field
 * numbers differ from ContSignProto: there lastSignDay is 3 and signNum is 2, while here they are
 * 2 and 3. The two messages therefore cannot be read as each other.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ContSignResponseProto")]
    public class ContSignResponseProto : IExtensible
    {
        /// <summary>
        /// Zero is the default result and is omitted, so a reader cannot tell an explicit zero from
        /// an absent field.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _lastSignDay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastSignDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lastSignDay
        {
            get { return _lastSignDay; }
            set { _lastSignDay = value; }
        }

        private int _signNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"signNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int signNum
        {
            get { return _signNum; }
            set { _signNum = value; }
        }

        /// <summary>
        /// isGotten is an int, like the one in ContSignDetailProto. It is not tied to the reward
        /// list, which may hold entries whatever its value.
        /// </summary>
        private int _isGotten;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isGotten", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isGotten
        {
            get { return _isGotten; }
            set { _isGotten = value; }
        }

        /// <summary>
        /// Field 5 is repeated. With no rewards the field is absent, and the reader gets an empty
        /// list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RewardItemProto> _reward = new global::System.Collections.Generic.List<RewardItemProto>();
        [global::ProtoBuf.ProtoMember(5, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RewardItemProto> reward
        {
            get { return _reward; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
