/*
 * Describes one store slot as seven optional fields with tags 1 to 7, with no logic beyond
 * property access. The store listing and the refresh result both use it as their element type, so
 * changing a tag here changes both messages on the wire. Zero and false values are omitted when
 * written and come back as the same defaults when read.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MysteryStoreItemProto")]
    public class MysteryStoreItemProto : IExtensible
    {
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// The key for tag 2 is 0x10, followed by 0x01 when bought is true. False writes nothing.
        /// </summary>
        private bool _bought;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bought", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool bought
        {
            get { return _bought; }
            set { _bought = value; }
        }

        private int _currency;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        /// <summary>
        /// price and currency are separate ints, and no link between them is enforced here. A price
        /// of 0 is omitted, exactly like an unset one.
        /// </summary>
        private int _price;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }

        private int _type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The key for tag 7 is 0x38, which is (7 &lt;&lt; 3) | 0. For example, num = 300 is
        /// written as the two-byte varint 0xAC 0x02.
        /// </summary>
        private int _num;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
