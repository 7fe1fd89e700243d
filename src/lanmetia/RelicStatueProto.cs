/*
 * Describes one relic statue for protobuf-net: id, name, quality, level, current and total
 * experience, an added count and two flags under tags 1 to 9. Each scalar has a DefaultValue equal
 * to its starting value, so unchanged fields are left off the wire. A decoded statue therefore
 * shows zero, false or an empty name for anything not sent. It appears in RelicPalaceInfoProto's
 * list and inside RelicStatueChangeProto.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RelicStatueProto")]
    public class RelicStatueProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as an empty string matching its DefaultValue, so an empty name is not serialized
        /// and an absent tag 2 decodes to an empty string rather than null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _quality;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Unlike the int fields, experience is a double; both it and totalExp are compared against
        /// default(double), so an exact 0.0 is omitted when writing.
        /// </summary>
        private double _curExp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"curExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double curExp
        {
            get { return _curExp; }
            set { _curExp = value; }
        }

        private double _totalExp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"totalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double totalExp
        {
            get { return _totalExp; }
            set { _totalExp = value; }
        }

        /// <summary>
        /// A varint int under tag 7, dropped from the output when zero.
        /// </summary>
        private int _addNum;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"addNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int addNum
        {
            get { return _addNum; }
            set { _addNum = value; }
        }

        /// <summary>
        /// A false value is not written; a message without tag 8 decodes as inactive.
        /// </summary>
        private bool _isActive;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"isActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        /// <summary>
        /// Likewise omitted when false, so only statues with this flag set carry tag 9.
        /// </summary>
        private bool _alwaysEffective;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"alwaysEffective", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool alwaysEffective
        {
            get { return _alwaysEffective; }
            set { _alwaysEffective = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
