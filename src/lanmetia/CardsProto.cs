/*
 * Carries two CardProto lists, cards and cardsInMarket, together with three ints: nextCardInstId,
 * bestCardId and cardNumLimit. Both lists are created with the object and exposed only through
 * getters, so they are never null and a read appends into them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardsProto")]
    public class CardsProto : IExtensible
    {
        /// <summary>
        /// The two lists are separate repeated fields, 1 and 2. The message itself does not stop
        /// the same card from appearing in both.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CardProto> _cards = new global::System.Collections.Generic.List<CardProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CardProto> cards
        {
            get { return _cards; }
        }

        private readonly global::System.Collections.Generic.List<CardProto> _cardsInMarket = new global::System.Collections.Generic.List<CardProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"cardsInMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CardProto> cardsInMarket
        {
            get { return _cardsInMarket; }
        }

        /// <summary>
        /// Stored as an int, so values above int.MaxValue cannot be represented. Zero is the
        /// default and is not written.
        /// </summary>
        private int _nextCardInstId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nextCardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextCardInstId
        {
            get { return _nextCardInstId; }
            set { _nextCardInstId = value; }
        }

        private int _bestCardId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bestCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bestCardId
        {
            get { return _bestCardId; }
            set { _bestCardId = value; }
        }

        /// <summary>
        /// Nothing in this class compares cards.Count with cardNumLimit. A limit of zero is omitted
        /// and reads back as zero.
        /// </summary>
        private int _cardNumLimit;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cardNumLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cardNumLimit
        {
            get { return _cardNumLimit; }
            set { _cardNumLimit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
