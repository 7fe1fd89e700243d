/*
 * Replies to a tool level change as a protobuf-net message with three ints: result under tag 1,
 * toolType under tag 2 and newToolLevel under tag 3. Zero values are omitted on write.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"UpToolLevelResponseProto")]
    public class UpToolLevelResponseProto : IExtensible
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
        /// Shares the int type of ToolProto.type, but nothing in this class links the two. Callers
        /// must match toolType to a tool themselves.
        /// </summary>
        private int _toolType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"toolType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int toolType
        {
            get { return _toolType; }
            set { _toolType = value; }
        }

        /// <summary>
        /// Carries the level after the change. If the reply leaves out tag 3, this reads back as 0,
        /// the same as a level of zero, so result should be checked before using it.
        /// </summary>
        private int _newToolLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"newToolLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int newToolLevel
        {
            get { return _newToolLevel; }
            set { _newToolLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
