/*
 * Pairs a mainId with a drawTimes count as varints under tags 1 and 2. ActivityCubeProto and
 * ActivityCubeResponseProto both carry this type as their drawTimes field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityCubeDrawTimesProto")]
    public class ActivityCubeDrawTimesProto : IExtensible
    {
        private int _mainId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        /// <summary>
        /// A count of 0 is not written, and a message without tag 2 reads back as 0. A drawTimes of
        /// 3 is written as bytes 10 03.
        /// </summary>
        private int _drawTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"drawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int drawTimes
        {
            get { return _drawTimes; }
            set { _drawTimes = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
