/*
 * Declares protobuf-net message contracts for arena battle data, a formation change reply, a shop
 * refresh exchange and purchase requests for boss attempts and other counters. Each class is a
 * plain mutable holder with no logic of its own. protobuf-net matches members by the tag number in
 * ProtoMember, so the tag, not the C# property name, must stay stable between the two ends.
 * Members marked IsRequired = true are always written. Optional members carry a DefaultValue, so a
 * value equal to that default is left off the wire and reads back as the default. Repeated members
 * are get-only lists created up front, and every class keeps an extension slot so fields it does
 * not know survive a read-then-write cycle.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	// message:RetinueBattleInfoProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RetinueBattleInfoProto")]
	public class RetinueBattleInfoProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this public parameterless constructor to create an instance before
		/// filling members from the stream. Removing it, or giving the only constructor parameters,
		/// would stop this message from being deserialized; the same holds for every message class
		/// below.
		/// </summary>
		public RetinueBattleInfoProto() {}
		
		/// <summary>
		/// formationId and retinueId are the two required members here, so they are written even
		/// when 0. A message sent without setting them still carries 0 for both, and the receiver
		/// cannot tell that apart from a real id of 0.
		/// </summary>
		private int _formationId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int formationId
		{
			get { return _formationId; }
			set { _formationId = value; }
		}
		private int _retinueId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int retinueId
		{
			get { return _retinueId; }
			set { _retinueId = value; }
		}
		/// <summary>
		/// hp is optional with a default of 0.0, so an hp of exactly 0.0 is not written and a
		/// receiver reads it back as 0.0. Whether the sender set 0 or never touched the field
		/// cannot be told apart.
		/// </summary>
		private double _hp = default(double);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		/// <summary>
		/// isDead defaults to false and is only put on the wire when true.
		/// </summary>
		private bool _isDead = false;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool isDead
		{
			get { return _isDead; }
			set { _isDead = value; }
		}
		/// <summary>
		/// hpBig starts as the empty string, matching its DefaultValue, so an untouched instance
		/// sends nothing for tag 5. Nothing in this class keeps it in step with hp; whoever fills
		/// the message must set each one.
		/// </summary>
		private string _hpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string hpBig
		{
			get { return _hpBig; }
			set { _hpBig = value; }
		}

		/// <summary>
		/// extensionObject stays null until protobuf-net has an unknown field to keep.
		/// GetExtensionObject with createIfMissing false hands back whatever is stored, possibly
		/// null; with true it allocates the holder first. This lets fields from a newer schema pass
		/// through unchanged when the message is read and written again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:ArenaBattleInfoDetailProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBattleInfoDetailProto")]
	public class ArenaBattleInfoDetailProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds one round of data for two sides as paired my/enemy members: HP, formations,
		/// active, buff and dead skill lists, three waves of dead retinue ids, master damage, and
		/// string companions added at the highest tags. Only round is required; everything else may
		/// be absent and reads back as 0, empty string or an empty list.
		/// </summary>
		public ArenaBattleInfoDetailProto() {}
		
		/// <summary>
		/// round is always written, even when 0, because it is required.
		/// </summary>
		private int _round;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}
		/// <summary>
		/// myHp and enemyHp are optional doubles; a value of 0.0 is not sent, so a side at zero HP
		/// looks the same as an unset field.
		/// </summary>
		private double _myHp = default(double);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double myHp
		{
			get { return _myHp; }
			set { _myHp = value; }
		}
		/// <summary>
		/// Every list member is readonly and get-only: callers add to the existing list rather than
		/// assigning a new one. On deserialization protobuf-net appends decoded elements to it, so
		/// reading into an instance that already has items merges the two instead of replacing
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RetinueFormationProto> _myFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"myFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RetinueFormationProto> myFormation
		{
			get { return _myFormation; }
		}
  
		/// <summary>
		/// enemyHp mirrors myHp at the next tag; the my/enemy pairs are separate tags, so swapping
		/// them only means swapping which property is filled.
		/// </summary>
		private double _enemyHp = default(double);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemyHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double enemyHp
		{
			get { return _enemyHp; }
			set { _enemyHp = value; }
		}
		/// <summary>
		/// enemyFormation uses the same element type as myFormation, so code that handles one side
		/// can be reused for the other.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RetinueFormationProto> _enemyFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
		[global::ProtoBuf.ProtoMember(5, Name=@"enemyFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RetinueFormationProto> enemyFormation
		{
			get { return _enemyFormation; }
		}
  
		/// <summary>
		/// myActiveSkill and enemyActiveSkill hold ArenaBattleSkillDetailProto entries, each with
		/// its own position, skill id and damage list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> _myActiveSkill = new global::System.Collections.Generic.List<ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(6, Name=@"myActiveSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> myActiveSkill
		{
			get { return _myActiveSkill; }
		}
  
		private readonly global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> _enemyActiveSkill = new global::System.Collections.Generic.List<ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(7, Name=@"enemyActiveSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> enemyActiveSkill
		{
			get { return _enemyActiveSkill; }
		}
  
		/// <summary>
		/// The int lists are written with TwosComplement, so each id is a plain varint: small
		/// non-negative ids take one or two bytes, while a negative id takes ten. Packing is not
		/// requested, so each element is written with its own tag.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _myFirstDeadRetinue = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(8, Name=@"myFirstDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> myFirstDeadRetinue
		{
			get { return _myFirstDeadRetinue; }
		}
  
		/// <summary>
		/// enemyFirstDeadRetinue is filled independently of myFirstDeadRetinue; nothing here
		/// requires the two lists to have equal length.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _enemyFirstDeadRetinue = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(9, Name=@"enemyFirstDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> enemyFirstDeadRetinue
		{
			get { return _enemyFirstDeadRetinue; }
		}
  
		/// <summary>
		/// myBuffSkill and enemyBuffSkill reuse ArenaBattleSkillDetailProto, so a buff entry can
		/// also carry damages, an isDisabled flag and a value.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> _myBuffSkill = new global::System.Collections.Generic.List<ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(10, Name=@"myBuffSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> myBuffSkill
		{
			get { return _myBuffSkill; }
		}
  
		private readonly global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> _enemyBuffSkill = new global::System.Collections.Generic.List<ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(11, Name=@"enemyBuffSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> enemyBuffSkill
		{
			get { return _enemyBuffSkill; }
		}
  
		/// <summary>
		/// Unlike the paired lists, secondDamage has no enemy twin. Each
		/// ArenaRetinueSecondDamangeProto entry carries both sides' damage and HP for its
		/// formation, so one list covers both.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaRetinueSecondDamangeProto> _secondDamage = new global::System.Collections.Generic.List<ArenaRetinueSecondDamangeProto>();
		[global::ProtoBuf.ProtoMember(12, Name=@"secondDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaRetinueSecondDamangeProto> secondDamage
		{
			get { return _secondDamage; }
		}
  
		/// <summary>
		/// mySecondDeadRetinue and enemySecondDeadRetinue use the same int encoding as the
		/// first-wave lists at tags 8 and 9.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _mySecondDeadRetinue = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(13, Name=@"mySecondDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> mySecondDeadRetinue
		{
			get { return _mySecondDeadRetinue; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _enemySecondDeadRetinue = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(14, Name=@"enemySecondDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> enemySecondDeadRetinue
		{
			get { return _enemySecondDeadRetinue; }
		}
  
		/// <summary>
		/// myMasterDamage and enemyMasterDamage are optional doubles; 0.0 is left off the wire,
		/// like the HP fields.
		/// </summary>
		private double _myMasterDamage = default(double);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"myMasterDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double myMasterDamage
		{
			get { return _myMasterDamage; }
			set { _myMasterDamage = value; }
		}
		private double _enemyMasterDamage = default(double);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"enemyMasterDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double enemyMasterDamage
		{
			get { return _enemyMasterDamage; }
			set { _enemyMasterDamage = value; }
		}
		/// <summary>
		/// myDeadSkill and enemyDeadSkill take tags 17 and 18 with the same element type as the
		/// active and buff lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> _myDeadSkill = new global::System.Collections.Generic.List<ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(17, Name=@"myDeadSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> myDeadSkill
		{
			get { return _myDeadSkill; }
		}
  
		private readonly global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> _enemyDeadSkill = new global::System.Collections.Generic.List<ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(18, Name=@"enemyDeadSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaBattleSkillDetailProto> enemyDeadSkill
		{
			get { return _enemyDeadSkill; }
		}
  
		/// <summary>
		/// The third-wave dead lists continue at tags 19 and 20. A new member must take a tag not
		/// yet used in this class, since reusing one would make old data decode into the wrong
		/// property.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _myThirdDeadRetinue = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(19, Name=@"myThirdDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> myThirdDeadRetinue
		{
			get { return _myThirdDeadRetinue; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _enemyThirdDeadRetinue = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(20, Name=@"enemyThirdDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> enemyThirdDeadRetinue
		{
			get { return _enemyThirdDeadRetinue; }
		}
  
		/// <summary>
		/// The four string members at tags 21 to 24 sit beside the doubles of the same base name
		/// but are separate fields. Setting myHp does not touch myHpBig, and both default to empty
		/// or zero independently.
		/// </summary>
		private string _myHpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"myHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string myHpBig
		{
			get { return _myHpBig; }
			set { _myHpBig = value; }
		}
		/// <summary>
		/// enemyHpBig is sent only when it is not the empty string.
		/// </summary>
		private string _enemyHpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"enemyHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string enemyHpBig
		{
			get { return _enemyHpBig; }
			set { _enemyHpBig = value; }
		}
		/// <summary>
		/// myMasterDamageBig and enemyMasterDamageBig start empty, so an untouched instance writes
		/// neither.
		/// </summary>
		private string _myMasterDamageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"myMasterDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string myMasterDamageBig
		{
			get { return _myMasterDamageBig; }
			set { _myMasterDamageBig = value; }
		}
		private string _enemyMasterDamageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"enemyMasterDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string enemyMasterDamageBig
		{
			get { return _enemyMasterDamageBig; }
			set { _enemyMasterDamageBig = value; }
		}

		/// <summary>
		/// Same extension slot as in every message here; it keeps unknown tags, for example ones
		/// above 24 from a newer schema.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:ArenaRetinueSecondDamangeProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaRetinueSecondDamangeProto")]
	public class ArenaRetinueSecondDamangeProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Per-formation values for one moment of a battle, listed under
		/// ArenaBattleInfoDetailProto.secondDamage. Every member here is optional, including
		/// formationId, which is required in RetinueBattleInfoProto. An entry for formation 0
		/// therefore writes no formationId at all and still reads back as 0.
		/// </summary>
		public ArenaRetinueSecondDamangeProto() {}
		
		private int _formationId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int formationId
		{
			get { return _formationId; }
			set { _formationId = value; }
		}
		/// <summary>
		/// second defaults to 0.0; an entry at 0.0 omits it, so sorting or matching entries by this
		/// value after a read sees 0.0 for both explicit and missing values.
		/// </summary>
		private double _second = default(double);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double second
		{
			get { return _second; }
			set { _second = value; }
		}
		/// <summary>
		/// myRetinueDamage and enemyRetinueDamage sit at tags 3 and 4, each with a string twin at
		/// tags 7 and 8 that is set separately.
		/// </summary>
		private double _myRetinueDamage = default(double);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myRetinueDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double myRetinueDamage
		{
			get { return _myRetinueDamage; }
			set { _myRetinueDamage = value; }
		}
		private double _enemyRetinueDamage = default(double);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemyRetinueDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double enemyRetinueDamage
		{
			get { return _enemyRetinueDamage; }
			set { _enemyRetinueDamage = value; }
		}
		/// <summary>
		/// myRetinueHp and enemyRetinueHp follow the same optional-double rule: 0.0 is not written.
		/// </summary>
		private double _myRetinueHp = default(double);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"myRetinueHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double myRetinueHp
		{
			get { return _myRetinueHp; }
			set { _myRetinueHp = value; }
		}
		private double _enemyRetinueHp = default(double);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyRetinueHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double enemyRetinueHp
		{
			get { return _enemyRetinueHp; }
			set { _enemyRetinueHp = value; }
		}
		/// <summary>
		/// The string twins default to the empty string, so a writer that fills only the doubles
		/// sends none of tags 7 to 10.
		/// </summary>
		private string _myRetinueDamageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"myRetinueDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string myRetinueDamageBig
		{
			get { return _myRetinueDamageBig; }
			set { _myRetinueDamageBig = value; }
		}
		private string _enemyRetinueDamageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"enemyRetinueDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string enemyRetinueDamageBig
		{
			get { return _enemyRetinueDamageBig; }
			set { _enemyRetinueDamageBig = value; }
		}
		private string _myRetinueHpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"myRetinueHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string myRetinueHpBig
		{
			get { return _myRetinueHpBig; }
			set { _myRetinueHpBig = value; }
		}
		private string _enemyRetinueHpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"enemyRetinueHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string enemyRetinueHpBig
		{
			get { return _enemyRetinueHpBig; }
			set { _enemyRetinueHpBig = value; }
		}

		/// <summary>
		/// As in the other messages, unknown fields are kept here instead of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:ArenaBattleProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBattleProto")]
	public class ArenaBattleProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Its first four tags have the same numbers, types and required flags as
		/// ArenaBattleSkillDetailProto, so bytes written from one can be read as the other. Reading
		/// a skill detail into this class puts its tags 5 to 7 into the extension slot rather than
		/// losing them.
		/// </summary>
		public ArenaBattleProto() {}
		
		/// <summary>
		/// myposition is required and always written, even when 0.
		/// </summary>
		private int _myposition;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"myposition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myposition
		{
			get { return _myposition; }
			set { _myposition = value; }
		}
		/// <summary>
		/// skillId and type are optional ints with default 0, so a skill id or type of 0 is not
		/// written and reads back as 0.
		/// </summary>
		private int _skillId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// damages is filled in place like the other lists; each entry names a target position and,
		/// optionally, the source position.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaBattleDamageProto> _damages = new global::System.Collections.Generic.List<ArenaBattleDamageProto>();
		[global::ProtoBuf.ProtoMember(4, Name=@"damages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaBattleDamageProto> damages
		{
			get { return _damages; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:ArenaBattleSkillDetailProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBattleSkillDetailProto")]
	public class ArenaBattleSkillDetailProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Carries one skill event for the detail lists above: position and skill id, its damage
		/// entries, and three extra members after tag 4. Only myposition is required.
		/// </summary>
		public ArenaBattleSkillDetailProto() {}
		
		private int _myposition;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"myposition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myposition
		{
			get { return _myposition; }
			set { _myposition = value; }
		}
		private int _skillId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private readonly global::System.Collections.Generic.List<ArenaBattleDamageProto> _damages = new global::System.Collections.Generic.List<ArenaBattleDamageProto>();
		[global::ProtoBuf.ProtoMember(4, Name=@"damages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaBattleDamageProto> damages
		{
			get { return _damages; }
		}
  
		/// <summary>
		/// isDisabled is sent only when true; a skill entry never marked keeps false.
		/// </summary>
		private bool _isDisabled = false;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isDisabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool isDisabled
		{
			get { return _isDisabled; }
			set { _isDisabled = value; }
		}
		/// <summary>
		/// enemyskillId is an independent optional int with default 0, so 0 is not written.
		/// </summary>
		private int _enemyskillId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyskillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int enemyskillId
		{
			get { return _enemyskillId; }
			set { _enemyskillId = value; }
		}
		/// <summary>
		/// Inside this setter the right-hand value is the setter's implicit parameter, not the
		/// property that is also named value, so the assignment stores the incoming number in
		/// _value. Renaming the property would not change that.
		/// </summary>
		private double _value = default(double);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double value
		{
			get { return _value; }
			set { _value = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:ArenaBattleDamageProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBattleDamageProto")]
	public class ArenaBattleDamageProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Describes one damage hit: a required target position, an optional damage double with a
		/// string twin, and an optional source position.
		/// </summary>
		public ArenaBattleDamageProto() {}
		
		/// <summary>
		/// enemyposition is required, so a hit on position 0 still writes the tag.
		/// </summary>
		private int _enemyposition;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"enemyposition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enemyposition
		{
			get { return _enemyposition; }
			set { _enemyposition = value; }
		}
		/// <summary>
		/// damage defaults to 0.0; a zero-damage hit omits it and reads back as 0.0.
		/// </summary>
		private double _damage = default(double);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		/// <summary>
		/// fromposition is optional with default 0, so a hit from position 0 and a hit with no
		/// source set produce the same bytes.
		/// </summary>
		private int _fromposition = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fromposition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fromposition
		{
			get { return _fromposition; }
			set { _fromposition = value; }
		}
		/// <summary>
		/// damageBig is separate from damage and is written only when it is not the empty string.
		/// </summary>
		private string _damageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string damageBig
		{
			get { return _damageBig; }
			set { _damageBig = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:ArenaFormationChangeResponseProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaFormationChangeResponseProto")]
	public class ArenaFormationChangeResponseProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Reply to a formation change: a required result code followed by a list of formation
		/// entries. The list is get-only and may be empty, and an empty list writes nothing.
		/// </summary>
		public ArenaFormationChangeResponseProto() {}
		
		/// <summary>
		/// result is required, so a result of 0 is still written and can be told apart from a
		/// message that lacks the tag.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
		{
			get { return _retinueFormation; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:RefreshShopRequestProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshShopRequestProto")]
	public class RefreshShopRequestProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A one-member request: type is required, so it is written even when 0.
		/// </summary>
		public RefreshShopRequestProto() {}
		
		private int _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:RefreshShopResponseProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshShopResponseProto")]
	public class RefreshShopResponseProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Reply to a shop refresh: a required result, the items to show, and two refresh counters.
		/// </summary>
		public RefreshShopResponseProto() {}
		
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// itemProto is filled in place on read; adding to a reused instance keeps the old items
		/// too.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemProto> _itemProto = new global::System.Collections.Generic.List<ItemProto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"itemProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemProto> itemProto
		{
			get { return _itemProto; }
		}
  
		/// <summary>
		/// alreadyFreshShopTimes and totalFreshShopTimes are optional with default 0, so a counter
		/// of 0 is not written. Nothing in this class checks that the used count stays at or below
		/// the total.
		/// </summary>
		private int _alreadyFreshShopTimes = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"alreadyFreshShopTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int alreadyFreshShopTimes
		{
			get { return _alreadyFreshShopTimes; }
			set { _alreadyFreshShopTimes = value; }
		}
		private int _totalFreshShopTimes = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalFreshShopTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalFreshShopTimes
		{
			get { return _totalFreshShopTimes; }
			set { _totalFreshShopTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:BuyBossTimesRequestProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyBossTimesRequestProto")]
	public class BuyBossTimesRequestProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both members are required: a request always carries stageId and rankId, 0 included.
		/// </summary>
		public BuyBossTimesRequestProto() {}
		
		private int _stageId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
		private int _rankId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:BuyBossTimesResponseProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyBossTimesResponseProto")]
	public class BuyBossTimesResponseProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Unlike the request, the reply's stageId and rankId are optional, so an echoed id of 0 is
		/// left off the wire and reads back as 0. Only result is required.
		/// </summary>
		public BuyBossTimesResponseProto() {}
		
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _stageId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
		private int _rankId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		/// <summary>
		/// buyTimes and battleTimes default to 0; a reply with either counter at 0 omits that
		/// field.
		/// </summary>
		private int _buyTimes = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}
		private int _battleTimes = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battleTimes
		{
			get { return _battleTimes; }
			set { _battleTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	// message:BuyTimesRequestProto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyTimesRequestProto")]
	public class BuyTimesRequestProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Only a required type is sent; it is always written, even when 0.
		/// </summary>
		public BuyTimesRequestProto() {}
		
		private int _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
