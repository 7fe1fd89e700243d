/*
 * Reply to placing retinues in battle: a result code, then a first formation and id under tags 2
 * and 3 and a second formation and id under tags 4 and 5. Each is a varint int dropped from the
 * output when zero. A reply that fills only the first pair therefore decodes with zeros in the
 * second.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueInBattleResponseProto")]
    public class RetinueInBattleResponseProto : IExtensible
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
        /// Read together with id at tag 3, just as secondFormation goes with secondId. The message
        /// has no list, so it carries at most these two pairs.
        /// </summary>
        private int _formation;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"formation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int formation
        {
            get { return _formation; }
            set { _formation = value; }
        }

        private int _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _secondFormation;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"secondFormation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int secondFormation
        {
            get { return _secondFormation; }
            set { _secondFormation = value; }
        }

        /// <summary>
        /// Zero when the second pair was not sent, which a reader sees the same as an explicit
        /// zero.
        /// </summary>
        private int _secondId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"secondId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int secondId
        {
            get { return _secondId; }
            set { _secondId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
