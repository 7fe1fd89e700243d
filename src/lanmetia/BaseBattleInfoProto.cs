/*
 * Holds fourteen double values under tags 1 to 14 as optional protobuf-net fields. Each is
 * declared with a default of 0.0, so it is left off the wire when it is exactly zero. The class
 * does no arithmetic and only carries the numbers. Unknown tags are preserved in the extension
 * slot.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BaseBattleInfoProto")]
    public class BaseBattleInfoProto : IExtensible
    {
        /// <summary>
        /// hp is tag 1. Because the default is 0.0, a value of exactly 0 is not sent, and a reader
        /// keeps its initial 0, which gives the same number.
        /// </summary>
        private double _hp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        /// <summary>
        /// clickDamage and the fields after it are independent doubles. Nothing here ties one to
        /// another or limits them to a range, so any double, including a negative one, is stored
        /// and sent as set.
        /// </summary>
        private double _clickDamage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double clickDamage
        {
            get { return _clickDamage; }
            set { _clickDamage = value; }
        }

        private double _reduceDamage;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double reduceDamage
        {
            get { return _reduceDamage; }
            set { _reduceDamage = value; }
        }

        private double _secondDamage;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double secondDamage
        {
            get { return _secondDamage; }
            set { _secondDamage = value; }
        }

        private double _recoverHp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double recoverHp
        {
            get { return _recoverHp; }
            set { _recoverHp = value; }
        }

        /// <summary>
        /// CriX and CriDamage sit at tags 6 and 7. Only the tags matter on the wire, so renaming
        /// the properties does not change the encoded bytes.
        /// </summary>
        private double _CriX;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double CriX
        {
            get { return _CriX; }
            set { _CriX = value; }
        }

        private double _CriDamage;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double CriDamage
        {
            get { return _CriDamage; }
            set { _CriDamage = value; }
        }

        /// <summary>
        /// blockX and blockDamage occupy tags 8 and 9. A field added to this class needs an unused
        /// tag such as 15, so that existing peers keep decoding these.
        /// </summary>
        private double _blockX;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double blockX
        {
            get { return _blockX; }
            set { _blockX = value; }
        }

        private double _blockDamage;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double blockDamage
        {
            get { return _blockDamage; }
            set { _blockDamage = value; }
        }

        /// <summary>
        /// Also defaults to 0.0 and is omitted at 0, so an unset value arrives as 0.0. Code that
        /// multiplies by it must set it explicitly to get a non-zero product.
        /// </summary>
        private double _finalTuningMultiplier;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"finalTuningMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double finalTuningMultiplier
        {
            get { return _finalTuningMultiplier; }
            set { _finalTuningMultiplier = value; }
        }

        /// <summary>
        /// raiseEF, raiseMF, raiseGF and raiseExplore, under tags 11 to 14, follow the same rule
        /// and are each sent only when non-zero. A message with none of them set costs no bytes for
        /// these four.
        /// </summary>
        private double _raiseEF;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"raiseEF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double raiseEF
        {
            get { return _raiseEF; }
            set { _raiseEF = value; }
        }

        private double _raiseMF;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"raiseMF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double raiseMF
        {
            get { return _raiseMF; }
            set { _raiseMF = value; }
        }

        private double _raiseGF;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"raiseGF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double raiseGF
        {
            get { return _raiseGF; }
            set { _raiseGF = value; }
        }

        private double _raiseExplore;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"raiseExplore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double raiseExplore
        {
            get { return _raiseExplore; }
            set { _raiseExplore = value; }
        }

        /// <summary>
        /// Holds any tags this class does not declare, such as a tag 15 from a peer with more
        /// fields, so writing the object back out keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
