/*
 * Carries counters for one challenge, keyed by id: battleTimes, buyTimes and totalTimes, each an
 * optional int in a protobuf-net message. The class only holds the numbers and enforces no
 * relation between them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ChallengeInfoProto")]
    public class ChallengeInfoProto : IExtensible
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
        /// The counters default to zero and are left out of the output while zero. A fresh object
        /// therefore serializes to an empty message, apart from any extension fields.
        /// </summary>
        private int _battleTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = value; }
        }

        private int _buyTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyTimes
        {
            get { return _buyTimes; }
            set { _buyTimes = value; }
        }

        /// <summary>
        /// totalTimes is stored on its own rather than computed from battleTimes and buyTimes, so
        /// the sender must keep it consistent with them.
        /// </summary>
        private int _totalTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalTimes
        {
            get { return _totalTimes; }
            set { _totalTimes = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
