/*
 * Answers a PVE begin request through protobuf-net with a result code, the stageId and rankId, and
 * a 64-bit seed. Fields the class does not declare are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StagePveBeginResponseProto")]
    public class StagePveBeginResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _stageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        private int _rankId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }

        /// <summary>
        /// The seed is a long at field 4 with tag 0x20, so values beyond the int range survive. A
        /// seed of 0 equals the default and is not written, so a reader gets 0 whether the sender
        /// sent 0 or nothing. A negative seed takes the full ten varint bytes.
        /// </summary>
        private long _seed;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
