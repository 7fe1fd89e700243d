/*
 * Carries a level change as one protobuf message: newLevel is required and always written,
 * treasureRank is optional and skipped when zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureHunterLevelChangeProto")]
    public class TreasureHunterLevelChangeProto : global::ProtoBuf.IExtensible
    {
        private int _newLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newLevel
        {
            get { return _newLevel; }
            set { _newLevel = value; }
        }
        /// <summary>
        /// Because 0 is the default, a rank of 0 and an absent rank look the same to a reader; 0
        /// cannot be sent as a distinct value.
        /// </summary>
        private int _treasureRank = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"treasureRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int treasureRank
        {
            get { return _treasureRank; }
            set { _treasureRank = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
