/*
 * Declares a protobuf-net message with six optional fields: a bool, an integer, a nested
 * StageBattleBlockEnemyProto, a nested VariableValuesProto, a 64-bit integer and a repeated
 * integer list. None is required, so a default instance writes nothing. The enemy and eliteAPct
 * members reuse the types of the same-named StageBlockProto fields, and enemyHps shares its type
 * with StageStateBriefProto.curHps.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageReviveResultProto")]
    public class StageReviveResultProto : pb::IExtensible
    {
        public StageReviveResultProto() {}

        /// <summary>
        /// A revive of false is not written, so a missing field and an explicit false decode
        /// identically.
        /// </summary>
        private bool _revive = default(bool);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"revive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool revive
        {
            get { return _revive; }
            set { _revive = value; }
        }
        private int _index = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Both nested fields are null by default and emitted only when assigned. Each one is
        /// encoded as its own embedded message.
        /// </summary>
        private StageBattleBlockEnemyProto _enemy = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StageBattleBlockEnemyProto enemy
        {
            get { return _enemy; }
            set { _enemy = value; }
        }
        private VariableValuesProto _enemyHps = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemyHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VariableValuesProto enemyHps
        {
            get { return _enemyHps; }
            set { _enemyHps = value; }
        }
        /// <summary>
        /// seed is field 5 here but field 6 in StageBlockProto. Field numbers are scoped to each
        /// message, so the two never collide.
        /// </summary>
        private long _seed = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        /// <summary>
        /// This is unpacked repeated field 6: each integer gets its own tag, and decoded values are
        /// appended to the existing readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> eliteAPct
        {
            get { return _eliteAPct; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
