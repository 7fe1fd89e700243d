/*
 * Carries the reply to a card draw as a protobuf-net message: a result value, a long time value,
 * two integer counters and a list of reward entries under fixed field numbers 1 to 5. Values of 0
 * are left out when writing. When reading, reward elements are added to the list that already
 * exists.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"DrawCardResponseProto")]
    public class DrawCardResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private long _lastRecruitTime;
        /// <summary>
        /// A long with TwosComplement is a plain varint, so large or negative values can take up to
        /// ten bytes. This class does not fix the unit of the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastRecruitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastRecruitTime
        {
            get { return _lastRecruitTime; }
            set { _lastRecruitTime = value; }
        }

        private int _freeRecruitTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"freeRecruitTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int freeRecruitTimes
        {
            get { return _freeRecruitTimes; }
            set { _freeRecruitTimes = value; }
        }

        /// <summary>
        /// Each DrawCardRewardProto is a nested message, written as its own length-prefixed field-4
        /// record. The order of the list is kept on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DrawCardRewardProto> _reward = new global::System.Collections.Generic.List<DrawCardRewardProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DrawCardRewardProto> reward
        {
            get { return _reward; }
        }

        private int _sureTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sureTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sureTimes
        {
            get { return _sureTimes; }
            set { _sureTimes = value; }
        }

        /// <summary>
        /// Keeps incoming data under field numbers that are not declared here, so it survives when
        /// an instance is read and then written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
