/*
 * Describes one entry as five optional scalar fields with tags 1 to 5, which protobuf-net reads
 * and writes through the public properties. Any scalar equal to its declared default (0 or false)
 * is left off the wire, so a reader cannot tell a zero from an absent field. Tags not declared
 * here go into the extension object, so they survive a read-and-rewrite pass.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MysteryStoneInfoProto")]
    public class MysteryStoneInfoProto : IExtensible
    {
        private int _id;
        /// <summary>
        /// Tag 1 is a varint. For example, id = 5 is written as key byte 0x08, which is (1 &lt;&lt;
        /// 3) | 0, followed by 0x05. A negative id takes ten bytes because it is sign-extended to
        /// 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _stoneId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stoneId
        {
            get { return _stoneId; }
            set { _stoneId = value; }
        }

        private bool _isInlay;
        /// <summary>
        /// The key for tag 4 is 0x20. True is written as 0x01, and false is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isInlay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isInlay
        {
            get { return _isInlay; }
            set { _isInlay = value; }
        }

        private int _num;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
