/*
 * Reports a difficulty and level pair together with a list of brief stage records, as a
 * protobuf-net message under fields 1 to 3.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EndlessDifficultyLevelChangeProto")]
    public class EndlessDifficultyLevelChangeProto : IExtensible
    {
        /// <summary>
        /// Difficulty 0 and level 0 are both left out when writing, so a change with both at zero
        /// carries only the stage list, if it has any elements.
        /// </summary>
        private int _difficulty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Uses the same element type as EndlessStageOptionProto.stageList, but sits at field 3
        /// here and at field 5 there. Reading appends to this readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EndlessStageBriefInfoProto> _stageList = new global::System.Collections.Generic.List<EndlessStageBriefInfoProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"stageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EndlessStageBriefInfoProto> stageList
        {
            get { return _stageList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
