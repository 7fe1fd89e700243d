/*
 * Carries activityId, difficulty, an energy double and formationId, plus three nested messages: a
 * BattleRequestProto and two VariableValuesProto values, cardCurHps and enemyCurHps. The scalars
 * default to zero and the nested messages to null, and each is written only when it differs from
 * its default. None is required, so a receiver must handle null for every nested field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"DailyStageAttackCompleteRequestProto")]
    public class DailyStageAttackCompleteRequestProto : IExtensible
    {
        private int _activityId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }

        private int _difficulty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }

        /// <summary>
        /// energy is a double while the other scalars are ints. Zero energy is not written and
        /// reads back as zero.
        /// </summary>
        private double _energy;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double energy
        {
            get { return _energy; }
            set { _energy = value; }
        }

        /// <summary>
        /// formationId is only an int id, not the formation itself; CardChangeFormationRequestProto
        /// instead nests a whole FormationProto.
        /// </summary>
        private int _formationId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }

        /// <summary>
        /// Null unless set. A null value writes no field 5, and after a read the property stays
        /// null if field 5 was absent.
        /// </summary>
        private BattleRequestProto _battleRequest;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battleRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BattleRequestProto battleRequest
        {
            get { return _battleRequest; }
            set { _battleRequest = value; }
        }

        /// <summary>
        /// cardCurHps and enemyCurHps share the VariableValuesProto type under fields 6 and 7.
        /// Swapping the two assignments would swap the sides without any error, because nothing
        /// checks which is which.
        /// </summary>
        private VariableValuesProto _cardCurHps;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"cardCurHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public VariableValuesProto cardCurHps
        {
            get { return _cardCurHps; }
            set { _cardCurHps = value; }
        }

        private VariableValuesProto _enemyCurHps;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"enemyCurHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public VariableValuesProto enemyCurHps
        {
            get { return _enemyCurHps; }
            set { _enemyCurHps = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
