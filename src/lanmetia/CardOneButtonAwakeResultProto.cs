/*
 * Holds three fields: the card instance ids removed, a list of per-card IntIntProto pairs and a
 * gold cost. Both lists are read-only references created with the object. protobuf-net fills them
 * by appending during a read, and callers add to them rather than replace them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardOneButtonAwakeResultProto")]
    public class CardOneButtonAwakeResultProto : IExtensible
    {
        /// <summary>
        /// Field 1 is repeated. An empty list writes nothing, and duplicate ids are kept in the
        /// order they were added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _removeCardInstIdList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"removeCardInstIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> removeCardInstIdList
        {
            get { return _removeCardInstIdList; }
        }

        private readonly global::System.Collections.Generic.List<IntIntProto> _cardInstIdAwakeTimeList = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"cardInstIdAwakeTimeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> cardInstIdAwakeTimeList
        {
            get { return _cardInstIdAwakeTimeList; }
        }

        /// <summary>
        /// Zero, the default, is not written, so a zero cost and a missing cost read back the same.
        /// </summary>
        private double _goldCost;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"goldCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double goldCost
        {
            get { return _goldCost; }
            set { _goldCost = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
