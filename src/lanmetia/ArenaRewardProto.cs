/*
 * Protobuf-net contract holding three required reward amounts, each always serialized: two
 * integers with a double between them.
 */
using System;
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArenaRewardProto")]
    public class ArenaRewardProto : global::ProtoBuf.IExtensible
    {
        private int _arenaGoldReward; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"arenaGoldReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaGoldReward
        {
            get { return _arenaGoldReward; }
            set { _arenaGoldReward = (int)value; }
        }

        /// <summary>
        /// The gold amount is a double while its neighbours are integers, so reading code must not
        /// assume a whole number. Members are matched on the wire by number (1 to 3 here), not by
        /// the Name text, so renumbering breaks exchange with any peer built from the old numbers.
        /// </summary>
        private double _goldsReward; [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"goldsReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double goldsReward
        {
            get { return _goldsReward; }
            set { _goldsReward = (double)value; }
        }

        private int _rebornStone; [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rebornStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rebornStone
        {
            get { return _rebornStone; }
            set { _rebornStone = (int)value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
