/*
 * Describes one stage step as seven optional scalars and a repeated int list, all read and written
 * by protobuf-net through the properties. It is the element type of the detail list in
 * NormalStageBriefProto, so its bytes appear nested inside that message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"NormalStageDetailProto")]
    public class NormalStageDetailProto : IExtensible
    {
        private int _process;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int process
        {
            get { return _process; }
            set { _process = value; }
        }

        /// <summary>
        /// enemyId and enemyIdProfix are independent ints at tags 2 and 3, and nothing here
        /// combines them.
        /// </summary>
        private int _enemyId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int enemyId
        {
            get { return _enemyId; }
            set { _enemyId = value; }
        }

        private int _enemyIdProfix;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"enemyIdProfix", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int enemyIdProfix
        {
            get { return _enemyIdProfix; }
            set { _enemyIdProfix = value; }
        }

        /// <summary>
        /// These ints are repeated without packing, so each element gets its own key byte, (4
        /// &lt;&lt; 3) | 0. For example, itemId = [3, 7] is written as 0x20 0x03 0x20 0x07.
        /// Duplicates and order are kept as given, and the list starts empty and is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _itemId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> itemId
        {
            get { return _itemId; }
        }

        private int _enemyLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"enemyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int enemyLevel
        {
            get { return _enemyLevel; }
            set { _enemyLevel = value; }
        }

        /// <summary>
        /// gold and exp are doubles, while the other scalars in this class are ints. Each is
        /// omitted when it equals 0.0.
        /// </summary>
        private double _gold;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        private double _exp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// The key for tag 8 is 0x40. A type of 0 is not written.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
