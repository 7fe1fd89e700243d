/*
 * Bundles a winner value, a list of BattleActionProto entries and a checkInfo string into one
 * protobuf-net message. The action list is read-only and filled by Add. The two scalar members are
 * skipped on the wire while they hold 0 and the empty string.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BattleRequestProto")]
    public class BattleRequestProto : IExtensible
    {
        private int _winner;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int winner
        {
            get { return _winner; }
            set { _winner = value; }
        }

        /// <summary>
        /// Each action is written as its own tag-2 entry in list order, and reading appends in that
        /// same order, so the sequence survives a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleActionProto> _action = new global::System.Collections.Generic.List<BattleActionProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleActionProto> action
        {
            get { return _action; }
        }

        private string _checkInfo = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"checkInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string checkInfo
        {
            get { return _checkInfo; }
            set { _checkInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
