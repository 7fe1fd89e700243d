/*
 * Describes the state of the mystery cave as seven optional fields. Tags 1 and 2 hold remaining
 * counts, tags 3 and 4 hold repeated lists of ToolProto and ActivityItemProto, tag 5 is a double,
 * tag 6 a current level and tag 7 a long countdown. MysteryCaveResponseProto nests this message at
 * its tag 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MysteryCaveProto")]
    public class MysteryCaveProto : IExtensible
    {
        /// <summary>
        /// turnRemain, dayRemain and curLevel are ints with default 0, so a 0 is omitted and reads
        /// back as 0.
        /// </summary>
        private int _turnRemain;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"turnRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int turnRemain
        {
            get { return _turnRemain; }
            set { _turnRemain = value; }
        }

        private int _dayRemain;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dayRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int dayRemain
        {
            get { return _dayRemain; }
            set { _dayRemain = value; }
        }

        /// <summary>
        /// Read-only list that decoding fills in place; an empty list produces no tag-3 records.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ToolProto> _tool = new global::System.Collections.Generic.List<ToolProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"tool", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ToolProto> tool
        {
            get { return _tool; }
        }

        /// <summary>
        /// Same pattern as tool: the list is never null, entries are appended in input order, and
        /// nothing is written when it is empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _item = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> item
        {
            get { return _item; }
        }

        /// <summary>
        /// Declared as a double with default 0, so 0.0 is not written and comes back as 0.0 when
        /// tag 5 is absent.
        /// </summary>
        private double _advanceExp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"advanceExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double advanceExp
        {
            get { return _advanceExp; }
            set { _advanceExp = value; }
        }

        private int _curLevel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"curLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curLevel
        {
            get { return _curLevel; }
            set { _curLevel = value; }
        }

        /// <summary>
        /// A long so large values fit; the unit is not stated by this class, and the default 0 is
        /// omitted.
        /// </summary>
        private long _countDown;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"countDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long countDown
        {
            get { return _countDown; }
            set { _countDown = value; }
        }

        /// <summary>
        /// Holds any unrecognised tags so re-encoding this object keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
