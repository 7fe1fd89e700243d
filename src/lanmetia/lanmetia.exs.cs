/*
 * Defines protobuf-net message contracts for talent create, level-up, remove and lock results,
 * single-value balance updates, and arena opponent refresh, battle start, battle end and formation
 * change. Each class holds only its fields; the numbers in the ProtoMember attributes fix each
 * field's identity on the wire, so any peer reading these messages must use the same numbers. The
 * battle data nests: StartArenaResponseProto carries an ArenaBattleInfoProto, which carries an
 * ArenaBattleFinalStatusProto. Each instance keeps its own store for fields it does not declare,
 * so those fields survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace lanmetia
{
    /// <summary>
    /// Reply to a talent creation; only result is required, and the other three fields are left at
    /// zero when the sender does not write them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentCreateResponseProto")]
    public class TalentCreateResponseProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so protobuf-net writes it even when zero: a result of 0 still costs two bytes,
        /// key 0x08 ((1 &lt;&lt; 3) | varint wire type 0) then 0x00.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Optional with a default of 0: the writer skips the field when it is 0, and a reader that
        /// finds it absent keeps 0, so "absent" and "zero" cannot be told apart.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Long written as a plain varint (TwosComplement rather than ZigZag), so small positive
        /// values take few bytes but any negative value, for example -1, takes the full ten bytes.
        /// </summary>
        private long _talent;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        /// <summary>
        /// Optional like id, so a tabId of 0 is never put on the wire.
        /// </summary>
        private int _tabId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }
        /// <summary>
        /// Store for fields whose numbers this class does not declare; it stays null until
        /// protobuf-net meets such a field or asks for the store with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Hands the field by ref to the library helper, which creates the store on demand when
        /// createIfMissing is true and otherwise returns whatever is already there, possibly null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Level-up request; both fields are required, so both are written even when they are zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentLevelupRequestProto")]
    public class TalentLevelupRequestProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Sent as a varint; being required, a value of 0 still appears on the wire as key 0x10
        /// followed by 0x00.
        /// </summary>
        private int _levelup;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelup
        {
            get { return _levelup; }
            set { _levelup = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Reply to a level-up; it carries the same id, talent and tabId fields as the create reply
    /// plus level, but under different numbers (talent is 3 there and 4 here), so the two classes
    /// cannot read each other's bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentLevelupResponseProto")]
    public class TalentLevelupResponseProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required and always written, as in the other replies.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Optional; a level of 0 is omitted and reads back as 0.
        /// </summary>
        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Number 4 here; serializing with the wrong class would put this value under another
        /// field's number.
        /// </summary>
        private long _talent;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        private int _tabId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields; see the same member on
        /// TalentCreateResponseProto.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Remove request carrying one required id, while its reply carries a list of ids.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentRemoveRequestProto")]
    public class TalentRemoveRequestProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Reply to a removal; besides the result it returns the ids as a list and the talent, diamand
    /// and tabId values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentRemoveResponseProto")]
    public class TalentRemoveResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Readonly with a getter only, so protobuf-net fills the existing list instead of
        /// replacing it: deserializing into a reused instance appends the new ids after the old
        /// ones. The list is not marked packed, so each id is written under its own key 0x10, and
        /// an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> id
        {
            get { return _id; }
        }
  
        /// <summary>
        /// Optional long; 0 is omitted, and negative values take ten bytes as plain varints.
        /// </summary>
        private long _talent;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        /// <summary>
        /// Optional; the name is used as declared, both in the property and in the wire Name.
        /// </summary>
        private int _diamand;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamand
        {
            get { return _diamand; }
            set { _diamand = value; }
        }
        /// <summary>
        /// Number 5 in this message, but 4 in the create and lock replies.
        /// </summary>
        private int _tabId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }
        /// <summary>
        /// Keeps unknown fields of this instance so they are written back out on the next
        /// serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Reply to a lock change; locked is an int, not a bool, so any integer value round-trips.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentLockResponseProto")]
    public class TalentLockResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Optional; an id of 0 is omitted and reads back as 0.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Optional with default 0, so an unlocked state carried as 0 takes no bytes and is the
        /// value a reader gets when the field is missing.
        /// </summary>
        private int _locked;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"locked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int locked
        {
            get { return _locked; }
            set { _locked = value; }
        }
        private int _tabId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Carries one required diamand value; the four classes that follow have the same
    /// single-required-int shape, each under field number 1, so their bytes are interchangeable and
    /// only the receiving type decides which value is meant.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamandChangeProto")]
    public class DiamandChangeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so even 0 is sent as the two bytes 0x08 0x00.
        /// </summary>
        private int _diamand;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"diamand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamand
        {
            get { return _diamand; }
            set { _diamand = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Same single-required-int layout as DiamandChangeProto, holding mysteryStoneOriginal under
    /// number 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MysteryStoneOriginalChangeProto")]
    public class MysteryStoneOriginalChangeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required int; as a varint, a negative value would take ten bytes.
        /// </summary>
        private int _mysteryStoneOriginal;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mysteryStoneOriginal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mysteryStoneOriginal
        {
            get { return _mysteryStoneOriginal; }
            set { _mysteryStoneOriginal = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Same single-required-int layout, holding soulStone under number 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoulStoneChangeProto")]
    public class SoulStoneChangeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required; always written.
        /// </summary>
        private int _soulStone;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"soulStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int soulStone
        {
            get { return _soulStone; }
            set { _soulStone = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Same single-required-int layout, holding arenaToken as an int, whereas
    /// StartArenaResponseProto carries arenatoken as a long.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaTokenChangeProto")]
    public class ArenaTokenChangeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required int; copying the long arenatoken value into this field needs a narrowing cast.
        /// </summary>
        private int _arenaToken;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"arenaToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaToken
        {
            get { return _arenaToken; }
            set { _arenaToken = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Same single-required-int layout, holding damageToken under number 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DamageTokenChangeProto")]
    public class DamageTokenChangeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required; always written.
        /// </summary>
        private int _damageToken;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"damageToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int damageToken
        {
            get { return _damageToken; }
            set { _damageToken = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Reply to an opponent refresh, carrying the new opponent list and two counters.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshOpponentResponseProto")]
    public class RefreshOpponentResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Repeated sub-message: each OpponentProto is written as its own length-prefixed field 2
        /// entry (key 0x12). Because the list is readonly and created here, reading into an
        /// existing instance appends to the opponents already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OpponentProto> _opponentProto = new global::System.Collections.Generic.List<OpponentProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"opponentProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OpponentProto> opponentProto
        {
            get { return _opponentProto; }
        }
  
        /// <summary>
        /// Optional; 0 is not written, so a reader sees 0 both for "none used" and for a missing
        /// field.
        /// </summary>
        private int _alreadyFreshTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"alreadyFreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int alreadyFreshTimes
        {
            get { return _alreadyFreshTimes; }
            set { _alreadyFreshTimes = value; }
        }
        /// <summary>
        /// Optional like alreadyFreshTimes; nothing in this class keeps alreadyFreshTimes at or
        /// below this value.
        /// </summary>
        private int _totalFreshTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalFreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalFreshTimes
        {
            get { return _totalFreshTimes; }
            set { _totalFreshTimes = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Reply with the current opponents, the same first two fields as RefreshOpponentResponseProto
    /// but without the counters.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurrentOpponentResponseProto")]
    public class CurrentOpponentResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Readonly list filled in place on deserialize; an empty list leaves no bytes on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OpponentProto> _opponentProto = new global::System.Collections.Generic.List<OpponentProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"opponentProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OpponentProto> opponentProto
        {
            get { return _opponentProto; }
        }
  
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Battle start request: a required opponent id plus the formation entries to use.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartArenaRequestProto")]
    public class StartArenaRequestProto : global::ProtoBuf.IExtensible
    {
        private int _opponentId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"opponentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int opponentId
        {
            get { return _opponentId; }
            set { _opponentId = value; }
        }
        /// <summary>
        /// Repeated sub-message under number 2; the list is never null, and entries written in
        /// order come back in that order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
        {
            get { return _retinueFormation; }
        }
  
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Reply to a battle start and the largest message here; apart from result, every field is
    /// optional or a list, so a reply can hold only the result and still parse, leaving the rest at
    /// zero, false, empty or null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartArenaResponseProto")]
    public class StartArenaResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Optional; 0 is omitted.
        /// </summary>
        private int _opponentId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opponentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentId
        {
            get { return _opponentId; }
            set { _opponentId = value; }
        }
        /// <summary>
        /// Optional count sent as a varint; 0 is omitted.
        /// </summary>
        private int _battleTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = value; }
        }
        /// <summary>
        /// Optional bool with default false: false is never written, so a missing field and a loss
        /// both read as false.
        /// </summary>
        private bool _isWin;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isWin
        {
            get { return _isWin; }
            set { _isWin = value; }
        }
        /// <summary>
        /// Optional; a rank of 0 is omitted and cannot be told apart from a missing field.
        /// </summary>
        private int _opponentRank;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opponentRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentRank
        {
            get { return _opponentRank; }
            set { _opponentRank = value; }
        }
        /// <summary>
        /// Optional like opponentRank, under number 6.
        /// </summary>
        private int _rank;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Opponent list under number 7, filled in place and appended to when reading into a reused
        /// instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OpponentProto> _opponentList = new global::System.Collections.Generic.List<OpponentProto>();
        [global::ProtoBuf.ProtoMember(7, Name=@"opponentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OpponentProto> opponentList
        {
            get { return _opponentList; }
        }
  
        /// <summary>
        /// Nested message that starts as null; protobuf-net writes nothing while it is null, and a
        /// reply without it leaves it null, so readers must check it before reaching detail or
        /// finalStatus.
        /// </summary>
        private ArenaBattleInfoProto _battleInfo;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(default(ArenaBattleInfoProto))]
        public ArenaBattleInfoProto battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }
        /// <summary>
        /// Optional long varint; 0 is omitted.
        /// </summary>
        private long _gold;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// Optional long under number 10; unlike arenaToken in ArenaTokenChangeProto, it is 64-bit.
        /// </summary>
        private long _arenatoken;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"arenatoken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long arenatoken
        {
            get { return _arenatoken; }
            set { _arenatoken = value; }
        }
        /// <summary>
        /// Optional sub-message under number 11, key (11 &lt;&lt; 3) | 2 = 0x5A; it stays null when
        /// absent.
        /// </summary>
        private OpponentProto _enemyOpponent;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"enemyOpponent", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(default(OpponentProto))]
        public OpponentProto enemyOpponent
        {
            get { return _enemyOpponent; }
            set { _enemyOpponent = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Battle end request; both fields are required and are always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndArenaRequestProto")]
    public class EndArenaRequestProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required int; the class accepts any integer, and the meaning of each value is left to
        /// the receiver.
        /// </summary>
        private int _fightResult;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fightResult
        {
            get { return _fightResult; }
            set { _fightResult = value; }
        }
        /// <summary>
        /// Required, under number 2 here, whereas the start request uses number 1 for its opponent
        /// id.
        /// </summary>
        private int _opponentId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"opponentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int opponentId
        {
            get { return _opponentId; }
            set { _opponentId = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Reply to a battle end, with updated ranks and the opponent list; it carries no battle
    /// details.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndArenaResponseProto")]
    public class EndArenaResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Optional; 0 is omitted.
        /// </summary>
        private int _opponentId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opponentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentId
        {
            get { return _opponentId; }
            set { _opponentId = value; }
        }
        /// <summary>
        /// Optional, under number 3 here rather than the 5 used by the start reply.
        /// </summary>
        private int _opponentRank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"opponentRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentRank
        {
            get { return _opponentRank; }
            set { _opponentRank = value; }
        }
        /// <summary>
        /// Optional, under number 4 here rather than 6.
        /// </summary>
        private int _rank;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Readonly list under number 5, appended to when reading into an existing instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OpponentProto> _opponentList = new global::System.Collections.Generic.List<OpponentProto>();
        [global::ProtoBuf.ProtoMember(5, Name=@"opponentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OpponentProto> opponentList
        {
            get { return _opponentList; }
        }
  
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Formation change request whose only content is the formation list; an empty list makes the
    /// message zero bytes long apart from any stored unknown fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaFormationChangeRequestProto")]
    public class ArenaFormationChangeRequestProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field number 1 here but 2 in StartArenaRequestProto, so the entry lists of the two
        /// messages are not interchangeable on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
        {
            get { return _retinueFormation; }
        }
  
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// Battle record nested in StartArenaResponseProto: the player's units, a list of detail
    /// entries and an optional final status.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBattleInfoProto")]
    public class ArenaBattleInfoProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly list filled in place on deserialize; its element type is RetinueInfoProto, not
        /// the RetinueBattleInfoProto used in the final status.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueInfoProto> _myRetinueInfo = new global::System.Collections.Generic.List<RetinueInfoProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"myRetinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueInfoProto> myRetinueInfo
        {
            get { return _myRetinueInfo; }
        }
  
        /// <summary>
        /// Repeated sub-messages, written and read back in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ArenaBattleInfoDetailProto> _detail = new global::System.Collections.Generic.List<ArenaBattleInfoDetailProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArenaBattleInfoDetailProto> detail
        {
            get { return _detail; }
        }
  
        /// <summary>
        /// Starts null and is written only when set; readers must expect null when the sender left
        /// it out.
        /// </summary>
        private ArenaBattleFinalStatusProto _finalStatus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finalStatus", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute(default(ArenaBattleFinalStatusProto))]
        public ArenaBattleFinalStatusProto finalStatus
        {
            get { return _finalStatus; }
            set { _finalStatus = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
namespace lanmetia
{
    /// <summary>
    /// End-of-battle snapshot of both sides: hit points as doubles and as strings, the formations,
    /// and scores.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBattleFinalStatusProto")]
    public class ArenaBattleFinalStatusProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Optional double with default 0.0, so 0.0 is omitted and a missing value reads as 0.0.
        /// </summary>
        private double _myHp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"myHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double myHp
        {
            get { return _myHp; }
            set { _myHp = value; }
        }
        /// <summary>
        /// Readonly list of RetinueBattleInfoProto entries, appended to when reading into a reused
        /// instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueBattleInfoProto> _myFormation = new global::System.Collections.Generic.List<RetinueBattleInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"myFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueBattleInfoProto> myFormation
        {
            get { return _myFormation; }
        }
  
        /// <summary>
        /// Optional under number 3, with the same omit-at-0.0 rule as myHp.
        /// </summary>
        private double _enemyHp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemyHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double enemyHp
        {
            get { return _enemyHp; }
            set { _enemyHp = value; }
        }
        /// <summary>
        /// Enemy formation list under number 4, kept separate from myFormation by field number
        /// only.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueBattleInfoProto> _enemyFormation = new global::System.Collections.Generic.List<RetinueBattleInfoProto>();
        [global::ProtoBuf.ProtoMember(4, Name=@"enemyFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueBattleInfoProto> enemyFormation
        {
            get { return _enemyFormation; }
        }
  
        /// <summary>
        /// Optional int; a score of 0 is omitted.
        /// </summary>
        private int _myScore;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int myScore
        {
            get { return _myScore; }
            set { _myScore = value; }
        }
        /// <summary>
        /// Optional int under number 6; 0 is omitted.
        /// </summary>
        private int _enemyScore;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int enemyScore
        {
            get { return _enemyScore; }
            set { _enemyScore = value; }
        }
        /// <summary>
        /// String initialised to empty and paired with myHp; an empty value matches the declared
        /// default and is not written, and a missing field leaves it empty rather than null, unless
        /// code assigns null through the setter.
        /// </summary>
        private string _myHpBig = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"myHpBig", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute("")]
        public string myHpBig
        {
            get { return _myHpBig; }
            set { _myHpBig = value; }
        }
        /// <summary>
        /// Same empty-start and omit-when-empty rule as myHpBig, under number 8.
        /// </summary>
        private string _enemyHpBig = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enemyHpBig", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValueAttribute("")]
        public string enemyHpBig
        {
            get { return _enemyHpBig; }
            set { _enemyHpBig = value; }
        }
        /// <summary>
        /// Per-instance store for undeclared fields, so a snapshot read and re-sent keeps fields
        /// this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
