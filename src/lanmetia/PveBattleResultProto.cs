/*
 * Reports the result of a PvE battle as a protobuf-net message. It holds a winner value, a list of
 * double exp gains, drop and boss ids, a catch rate, an energy value, nested level-up records for
 * the cards and the hero, and current card HP values. cardCurHps has the same VariableValuesProto
 * type as in PveBattleRequestProto, but it uses tag 9 here instead of tag 5. The nested fields
 * default to null and are set only when the sender wrote them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"PveBattleResultProto")]
    public class PveBattleResultProto : IExtensible
    {
        private int _winner;
        /// <summary>
        /// Winner is an int with a default of 0, so a value of 0 is not written and reads the same
        /// as an absent field. The class does not limit it to any set of values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int winner
        {
            get { return _winner; }
            set { _winner = value; }
        }

        private readonly global::System.Collections.Generic.List<double> _expGain = new global::System.Collections.Generic.List<double>();
        /// <summary>
        /// This repeated double has no IsPacked, so each gain is written as its own tag-2 entry. It
        /// has no setter, so decoding appends to this list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"expGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<double> expGain
        {
            get { return _expGain; }
        }

        private int _dropCardId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dropCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int dropCardId
        {
            get { return _dropCardId; }
            set { _dropCardId = value; }
        }

        private int _catchRate;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"catchRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int catchRate
        {
            get { return _catchRate; }
            set { _catchRate = value; }
        }

        private CardsLevelUpProto _levelupCards;
        /// <summary>
        /// A nested CardsLevelUpProto that stays null when tag 5 is absent, so readers must check
        /// it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"levelupCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CardsLevelUpProto levelupCards
        {
            get { return _levelupCards; }
            set { _levelupCards = value; }
        }

        private int _surpriseBossId;
        /// <summary>
        /// An int with a default of 0 that is omitted from the bytes when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"surpriseBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int surpriseBossId
        {
            get { return _surpriseBossId; }
            set { _surpriseBossId = value; }
        }

        private double _energy;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double energy
        {
            get { return _energy; }
            set { _energy = value; }
        }

        private HeroLevelUpProto _levelupHero;
        /// <summary>
        /// Like levelupCards, this stays null until it is set or read from tag 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public HeroLevelUpProto levelupHero
        {
            get { return _levelupHero; }
            set { _levelupHero = value; }
        }

        private VariableValuesProto _cardCurHps;
        /// <summary>
        /// Under tag 9 here, so it does not line up with the tag-5 field of the same name in the
        /// request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"cardCurHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public VariableValuesProto cardCurHps
        {
            get { return _cardCurHps; }
            set { _cardCurHps = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps any fields this class does not declare, so a result that is read and written again
        /// keeps them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
