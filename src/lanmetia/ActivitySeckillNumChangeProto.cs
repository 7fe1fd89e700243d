/*
 * Carries three optional int fields under tags 1 to 3, each omitted from the wire when it is 0.
 * Unknown tags are preserved in the extension slot.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivitySeckillNumChangeProto")]
    public class ActivitySeckillNumChangeProto : IExtensible
    {
        /// <summary>
        /// Because 0 is the default and is not written, an id of 0 is sent as an absent field and
        /// reads back as 0 on a fresh instance.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _currentNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }

        /// <summary>
        /// mainId at tag 3 uses the key byte 0x18, so a value of 5 becomes 0x18 0x05.
        /// </summary>
        private int _mainId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
