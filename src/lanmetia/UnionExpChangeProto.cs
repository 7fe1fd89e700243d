/*
 * Reports a change in union experience as a protobuf-net message: an int level under tag 1, a
 * double exp under tag 2 and a double increaseExp under tag 3.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"UnionExpChangeProto")]
    public class UnionExpChangeProto : IExtensible
    {
        private int _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Holds the experience value after the change. Exactly 0.0 is omitted on write and read
        /// back as 0.0.
        /// </summary>
        private double _exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// Set independently of exp. Nothing here checks that exp minus increaseExp gives an
        /// earlier value, so both doubles must be filled by the sender. A zero increase is not
        /// written.
        /// </summary>
        private double _increaseExp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"increaseExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double increaseExp
        {
            get { return _increaseExp; }
            set { _increaseExp = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
