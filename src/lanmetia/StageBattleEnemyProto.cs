/*
 * Describes one enemy entry with four optional int32 values, slotId, cardId, level and awake, at
 * protobuf-net fields 1 to 4; StageBattleBlockEnemyProto carries a list of these.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageBattleEnemyProto")]
    public class StageBattleEnemyProto : IExtensible
    {
        /// <summary>
        /// slotId is not checked against other entries, so two enemies in one list may share a slot
        /// as far as this class is concerned.
        /// </summary>
        private int _slotId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }

        private int _cardId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }

        /// <summary>
        /// Each zero value is left off the wire: an entry with only cardId 12 set encodes as 10 0C,
        /// key 0x10 then 12.
        /// </summary>
        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _awake;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"awake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int awake
        {
            get { return _awake; }
            set { _awake = value; }
        }

        /// <summary>
        /// Fields read from the wire that this class does not declare land here and are re-emitted
        /// when the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
