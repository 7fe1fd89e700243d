/*
 * Describes one card as eight integers for protobuf-net to encode under tags 1 to 8: an id, a
 * level, an awake time and five train values. PvPOpponentProto holds a list of these as
 * defenceCards. All fields default to 0, and zero is not written, so a card with only its id set
 * encodes as that one field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"PvPCardInfoProto")]
    public class PvPCardInfoProto : IExtensible
    {
        private int _id;
        /// <summary>
        /// The binary form carries only tag 1 and the value, not the name id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _awakeTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int awakeTime
        {
            get { return _awakeTime; }
            set { _awakeTime = value; }
        }

        private int _HPTrain;
        /// <summary>
        /// The five train fields use tags 4 to 8 in the order HP, ATK, DEF, MIG, AGI. The wire uses
        /// the tag, so reordering the properties in the source changes nothing, but changing a tag
        /// breaks the reading of data already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"HPTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int HPTrain
        {
            get { return _HPTrain; }
            set { _HPTrain = value; }
        }

        private int _ATKTrain;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ATKTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ATKTrain
        {
            get { return _ATKTrain; }
            set { _ATKTrain = value; }
        }

        private int _DEFTrain;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"DEFTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DEFTrain
        {
            get { return _DEFTrain; }
            set { _DEFTrain = value; }
        }

        private int _MIGTrain;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"MIGTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MIGTrain
        {
            get { return _MIGTrain; }
            set { _MIGTrain = value; }
        }

        private int _AGITrain;
        /// <summary>
        /// AGITrain takes tag 8, the last of the card's fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"AGITrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int AGITrain
        {
            get { return _AGITrain; }
            set { _AGITrain = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps any fields with tags this class lacks, so a card that is read and written again
        /// does not lose them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
