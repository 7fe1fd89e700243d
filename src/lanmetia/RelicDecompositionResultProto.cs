/*
 * Holds the outcome of a relic decomposition for protobuf-net: a result code under tag 1, a nested
 * IntValuesProto of relic ids under tag 2 and the returned relic spirit under tag 3. Each field
 * has a DefaultValue equal to its starting value. protobuf-net leaves a field off the wire while
 * it still holds that value, so a decoded message shows zero or null for anything the sender did
 * not include.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RelicDecompositionResultProto")]
    public class RelicDecompositionResultProto : IExtensible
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
        /// Stays null unless tag 2 was present in the decoded bytes, so check it before reading any
        /// ids.
        /// </summary>
        private IntValuesProto _relicIds;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"relicIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public IntValuesProto relicIds
        {
            get { return _relicIds; }
            set { _relicIds = value; }
        }

        private int _returnedRelicSpirit;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"returnedRelicSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int returnedRelicSpirit
        {
            get { return _returnedRelicSpirit; }
            set { _returnedRelicSpirit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
