/*
 * Protobuf-net message with an integer outcome, two integer counters and one optional
 * ActivityNewCubeItemProto.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityNewCubeResponseProto")]
    public class ActivityNewCubeResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// diamondNum and curPoints are plain varints at tags 2 and 3, and each is skipped on write
        /// when it is 0.
        /// </summary>
        private int _diamondNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"diamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamondNum
        {
            get { return _diamondNum; }
            set { _diamondNum = value; }
        }

        private int _curPoints;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"curPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curPoints
        {
            get { return _curPoints; }
            set { _curPoints = value; }
        }

        /// <summary>
        /// A single embedded item rather than a list. It is null when tag 4 is absent, so it must
        /// be tested before its fields are read.
        /// </summary>
        private ActivityNewCubeItemProto _item;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ActivityNewCubeItemProto item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// Unknown tags are parked here only when the serializer asks with createIfMissing, and are
        /// replayed when the response is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
