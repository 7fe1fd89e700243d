/*
 * Holds the reply to a cube request: an int result under tag 1, a draw-count record under tag 2
 * and diamondNum under tag 3.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityCubeResponseProto")]
    public class ActivityCubeResponseProto : IExtensible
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
        /// It has the same type as ActivityCubeProto.drawTimes, so a reply's record can be assigned
        /// to that field. It is null whenever the reply omits tag 2, for instance in a message that
        /// holds only a result.
        /// </summary>
        private ActivityCubeDrawTimesProto _drawTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"drawTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ActivityCubeDrawTimesProto drawTimes
        {
            get { return _drawTimes; }
            set { _drawTimes = value; }
        }

        /// <summary>
        /// Written only when nonzero. A reply without tag 3 reads back as 0.
        /// </summary>
        private int _diamondNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"diamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamondNum
        {
            get { return _diamondNum; }
            set { _diamondNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
