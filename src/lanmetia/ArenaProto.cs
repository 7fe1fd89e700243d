/*
 * Holds a rank, refresh and buy counts, a win count, a flag and two repeated lists, of
 * OpponentProto and RetinueFormationProto, as optional protobuf-net fields under tags 1 to 7.
 * Scalars at 0 or false are omitted on write. Each list element is sent as its own length-prefixed
 * entry under its tag, and unknown tags are kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ArenaProto")]
    public class ArenaProto : IExtensible
    {
        /// <summary>
        /// A rank of 0 is the default and is not sent, so a reader cannot separate rank 0 from no
        /// rank. Rank 1 is sent as 0x08 0x01.
        /// </summary>
        private int _rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _refreshTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int refreshTimes
        {
            get { return _refreshTimes; }
            set { _refreshTimes = value; }
        }

        private int _buyTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyTimes
        {
            get { return _buyTimes; }
            set { _buyTimes = value; }
        }

        /// <summary>
        /// Read-only list under tag 4, and an empty list writes nothing. A read appends
        /// OpponentProto entries, in wire order, to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OpponentProto> _opponents = new global::System.Collections.Generic.List<OpponentProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OpponentProto> opponents
        {
            get { return _opponents; }
        }

        private int _winBattles;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"winBattles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int winBattles
        {
            get { return _winBattles; }
            set { _winBattles = value; }
        }

        /// <summary>
        /// Handled the same way as opponents, under tag 6. The two lists are independent and need
        /// not be the same length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
        [global::ProtoBuf.ProtoMember(6, Name = @"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
        {
            get { return _retinueFormation; }
        }

        /// <summary>
        /// A bool at tag 7. Only true is written, and a message without the tag reads as false.
        /// </summary>
        private bool _isBattleFirst;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"isBattleFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isBattleFirst
        {
            get { return _isBattleFirst; }
            set { _isBattleFirst = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
