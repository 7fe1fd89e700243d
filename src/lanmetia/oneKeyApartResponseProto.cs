/*
 * A reply with an int result, a nested MysteryStoneProto and two int counts, originalNum and
 * apartNum, on tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"oneKeyApartResponseProto")]
    public class oneKeyApartResponseProto : IExtensible
    {
        /// <summary>
        /// A result of 0 is skipped on the wire and decodes as 0 whether it was sent or not.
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
        /// A nested message that stays null when tag 2 is absent, so readers must check for null
        /// before use. When set, it is written as one length-delimited block.
        /// </summary>
        private MysteryStoneProto _msInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"msInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MysteryStoneProto msInfo
        {
            get { return _msInfo; }
            set { _msInfo = value; }
        }

        /// <summary>
        /// originalNum and apartNum are independent. This class does not check that apartNum is at
        /// most originalNum, and either one is not sent when it is 0.
        /// </summary>
        private int _originalNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"originalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int originalNum
        {
            get { return _originalNum; }
            set { _originalNum = value; }
        }

        private int _apartNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"apartNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int apartNum
        {
            get { return _apartNum; }
            set { _apartNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
