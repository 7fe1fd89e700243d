/*
 * Holds one card's instance id plus five int train values, AGITrain, ATKTrain, DEFTrain, HPTrain
 * and MIGTrain, as fields 2 to 6. Every field is optional with a zero default, so only non-zero
 * values reach the wire and a reader fills the absent ones with zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardStrengthenResultProto")]
    public class CardStrengthenResultProto : IExtensible
    {
        /// <summary>
        /// Identifies which card the five train values belong to. Zero, the default, is never
        /// written, so a card instance id of zero cannot be told apart from a missing one.
        /// </summary>
        private int _cardInstId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cardInstId
        {
            get { return _cardInstId; }
            set { _cardInstId = value; }
        }

        /// <summary>
        /// The train fields are TwosComplement varints. Negative values are allowed, but each one
        /// takes ten bytes on the wire, while small positive values take one or two.
        /// </summary>
        private int _AGITrain;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"AGITrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int AGITrain
        {
            get { return _AGITrain; }
            set { _AGITrain = value; }
        }

        private int _ATKTrain;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ATKTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ATKTrain
        {
            get { return _ATKTrain; }
            set { _ATKTrain = value; }
        }

        private int _DEFTrain;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"DEFTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int DEFTrain
        {
            get { return _DEFTrain; }
            set { _DEFTrain = value; }
        }

        private int _HPTrain;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HPTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int HPTrain
        {
            get { return _HPTrain; }
            set { _HPTrain = value; }
        }

        private int _MIGTrain;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"MIGTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int MIGTrain
        {
            get { return _MIGTrain; }
            set { _MIGTrain = value; }
        }

        /// <summary>
        /// Keeps any fields other than 1 to 6 that arrive on the wire, so they are written back out
        /// unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
