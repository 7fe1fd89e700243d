using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GetItemProto")]
    public class GetItemProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _itemId;
        /// <summary>
        /// The serializer matches by tag number only. Renaming a property keeps compatibility, but
        /// changing or reusing a tag number makes peers read the value into a different field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private int _itemtype;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemtype
        {
            get { return _itemtype; }
            set { _itemtype = value; }
        }

        private int _itemnum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemnum
        {
            get { return _itemnum; }
            set { _itemnum = value; }
        }

        private int _turnRemain;
        /// <summary>
        /// turnRemain and dayRemain are signed, so a negative value is legal on the wire and
        /// encodes as ten bytes. Values from 0 to 127 take one byte after the tag-5 byte 0x28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"turnRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int turnRemain
        {
            get { return _turnRemain; }
            set { _turnRemain = value; }
        }

        private int _dayRemain;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"dayRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int dayRemain
        {
            get { return _dayRemain; }
            set { _dayRemain = value; }
        }

        private double _advanceExp;
        /// <summary>
        /// advanceExp is the only double in this message, and its default of 0.0 is omitted on
        /// write just like the integer zeros.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"advanceExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double advanceExp
        {
            get { return _advanceExp; }
            set { _advanceExp = value; }
        }

        private int _curLevel;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"curLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curLevel
        {
            get { return _curLevel; }
            set { _curLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields with tags this class does not declare are held in extensionObject. It is created
        /// only when the serializer asks with createIfMissing true, and its contents are carried
        /// through a read-then-write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
