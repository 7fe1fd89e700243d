/*
 * Wraps a repeated list of StageBattleEnemyProto messages as protobuf-net field 1 and holds
 * nothing else but the extension store.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageBattleBlockEnemyProto")]
    public class StageBattleBlockEnemyProto : IExtensible
    {
        /// <summary>
        /// Never null; each enemy is a nested message under key 0x0A, read back in wire order and
        /// appended to this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StageBattleEnemyProto> _enemies = new global::System.Collections.Generic.List<StageBattleEnemyProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"enemies", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageBattleEnemyProto> enemies
        {
            get { return _enemies; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
