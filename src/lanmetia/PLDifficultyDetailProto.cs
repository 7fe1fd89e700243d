/*
 * Describes one difficulty entry for protobuf-net: an id, optional name and increase amount, and
 * three repeated lists for enemy formations, the player's formations and targets. Scalars use
 * backing fields whose initializers match their DefaultValue. Because of this, a field left off
 * the wire reads back as the same value the writer skipped.
 */
using ProtoBuf;
using System.Collections.Generic;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLDifficultyDetailProto")]
    public class PLDifficultyDetailProto : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }
        private string _name = string.Empty;
        /// <summary>
        /// An empty name equals the DefaultValue, so it is not written. On read, a missing field
        /// leaves the empty-string initializer in place rather than null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        private int _increaseNum = default(int);
        [ProtoMember(3, IsRequired = false, Name = "increaseNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int increaseNum
        {
          get { return _increaseNum; }
          set { _increaseNum = value; }
        }
        /// <summary>
        /// The getter-only list is never replaced. protobuf-net adds decoded items into this
        /// existing instance, so reading into a reused object appends to whatever it already holds.
        /// An empty list writes nothing for field 4.
        /// </summary>
        private readonly List<RetinueFormationProto> _enemy = new List<RetinueFormationProto>();
        [ProtoMember(4, DataFormat = DataFormat.Default)]
        public List<RetinueFormationProto> enemy
        {
          get { return _enemy; }
        }
        private readonly List<RetinueFormationProto> _playerFormation = new List<RetinueFormationProto>();
        [ProtoMember(5, DataFormat = DataFormat.Default)]
        public List<RetinueFormationProto> playerFormation
        {
          get { return _playerFormation; }
        }
        /// <summary>
        /// Uses the same repeated-field handling as the two formation lists. Each PLTargetProto is
        /// written as its own length-delimited entry under field 6.
        /// </summary>
        private readonly List<PLTargetProto> _targets = new List<PLTargetProto>();
        [ProtoMember(6, DataFormat = DataFormat.Default)]
        public List<PLTargetProto> targets
        {
          get { return _targets; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so they survive a
        /// read-then-write round trip. It is created lazily, only when asked for with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
