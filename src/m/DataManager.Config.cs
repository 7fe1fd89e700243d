/*
 * Declares protobuf-net message contracts for configuration records; each class keeps its values
 * in private backing fields behind plain get/set properties. The number in each ProtoMember
 * attribute is the field's identity in the binary data: the serializer fills and reads properties
 * by tag number, not by name, so members may appear in any order in the input. Every member is
 * marked IsRequired, which makes protobuf-net write it even when it holds zero or another default.
 * Each class also implements IExtensible, so fields it does not recognise are kept in a lazily
 * created extension object and written back out on the next save.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace m
{
	/// <summary>
	/// Holds one record of 45 tagged values: tags 1 and 23 to 45 are ints, tags 2 and 3 are
	/// strings, and tags 4 to 22 are doubles. The contract Name only feeds schema generation; the
	/// binary layout depends on the tag numbers and member types alone.
	/// </summary>
	[Serializable, ProtoContract(Name = @"AwakePowerConfig")]
	public class AwakePowerConfig : IExtensible
	{
		/// <summary>
		/// Stays 0 until set by code or by deserialization; because the member is required, a 0
		/// here is still written out.
		/// </summary>
		private int _AwakeID;
		/// <summary>
		/// Tag 1 as a varint, for example: a value of 300 is written as key byte 0x08, (1 &lt;&lt;
		/// 3) | 0, followed by 0xAC 0x02. TwosComplement applies no zigzag step, so any negative ID
		/// sign-extends to 64 bits and takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"AwakeID", DataFormat = DataFormat.TwosComplement)]
		public int AwakeID
		{
			get { return _AwakeID; }
			set { _AwakeID = value; }
		}
		private string _AwakePowerName;
		/// <summary>
		/// Strings are length-delimited: key 0x12, (2 &lt;&lt; 3) | 2, then the UTF-8 byte count
		/// and the bytes. A four-character ASCII name becomes 0x12 0x04 plus four bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"AwakePowerName", DataFormat = DataFormat.Default)]
		public string AwakePowerName
		{
			get { return _AwakePowerName; }
			set { _AwakePowerName = value; }
		}
		private string _AwakePowerDes;
		/// <summary>
		/// Tag 3 follows the same length-prefixed layout as tag 2, with key 0x1A.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"AwakePowerDes", DataFormat = DataFormat.Default)]
		public string AwakePowerDes
		{
			get { return _AwakePowerDes; }
			set { _AwakePowerDes = value; }
		}
		private double _SelfDPSPercentageUp;
		/// <summary>
		/// Tags 4 to 22 are one run of doubles. Changing any of them to int or float would change
		/// the wire type, and data written under the old type would no longer load into this
		/// member.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"SelfDPSPercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double SelfDPSPercentageUp
		{
			get { return _SelfDPSPercentageUp; }
			set { _SelfDPSPercentageUp = value; }
		}
		private double _SlefHPPercentageUp;
		/// <summary>
		/// The spelling in the property and in the Name string match each other. Only tag 5
		/// identifies this value in stored data, so whatever property carries tag 5 receives it.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = @"SlefHPPercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double SlefHPPercentageUp
		{
			get { return _SlefHPPercentageUp; }
			set { _SlefHPPercentageUp = value; }
		}
		private double _SelfHPPSPercentageUp;
		[ProtoMember(6, IsRequired = true, Name = @"SelfHPPSPercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double SelfHPPSPercentageUp
		{
			get { return _SelfHPPSPercentageUp; }
			set { _SelfHPPSPercentageUp = value; }
		}
		private double _SelfClickDamagePercentageUp;
		[ProtoMember(7, IsRequired = true, Name = @"SelfClickDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double SelfClickDamagePercentageUp
		{
			get { return _SelfClickDamagePercentageUp; }
			set { _SelfClickDamagePercentageUp = value; }
		}
		private double _SelfDamageReductionPercentageUP;
		[ProtoMember(8, IsRequired = true, Name = @"SelfDamageReductionPercentageUP", DataFormat = DataFormat.TwosComplement)]
		public double SelfDamageReductionPercentageUP
		{
			get { return _SelfDamageReductionPercentageUP; }
			set { _SelfDamageReductionPercentageUP = value; }
		}
		private double _SelfCriticalRatePercentageUp;
		[ProtoMember(9, IsRequired = true, Name = @"SelfCriticalRatePercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double SelfCriticalRatePercentageUp
		{
			get { return _SelfCriticalRatePercentageUp; }
			set { _SelfCriticalRatePercentageUp = value; }
		}
		private double _SelfCriticalDamagePercentageUp;
		[ProtoMember(10, IsRequired = true, Name = @"SelfCriticalDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double SelfCriticalDamagePercentageUp
		{
			get { return _SelfCriticalDamagePercentageUp; }
			set { _SelfCriticalDamagePercentageUp = value; }
		}
		private double _SelfParryRatePercentageUp;
		[ProtoMember(11, IsRequired = true, Name = @"SelfParryRatePercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double SelfParryRatePercentageUp
		{
			get { return _SelfParryRatePercentageUp; }
			set { _SelfParryRatePercentageUp = value; }
		}
		private double _SelfParryDamagePercentageUp;
		[ProtoMember(12, IsRequired = true, Name = @"SelfParryDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double SelfParryDamagePercentageUp
		{
			get { return _SelfParryDamagePercentageUp; }
			set { _SelfParryDamagePercentageUp = value; }
		}
		private double _PeakSelfDamagePercentageUp;
		/// <summary>
		/// Tags 13 onward repeat the pattern of the tags before them. Each member needs its own
		/// tag; two members on one number would compete for the same stored value.
		/// </summary>
		[ProtoMember(13, IsRequired = true, Name = @"PeakSelfDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakSelfDamagePercentageUp
		{
			get { return _PeakSelfDamagePercentageUp; }
			set { _PeakSelfDamagePercentageUp = value; }
		}
		private double _PeakSelfHPPercentageUp;
		[ProtoMember(14, IsRequired = true, Name = @"PeakSelfHPPercentageUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakSelfHPPercentageUp
		{
			get { return _PeakSelfHPPercentageUp; }
			set { _PeakSelfHPPercentageUp = value; }
		}
		private double _PeakARNumUp;
		[ProtoMember(15, IsRequired = true, Name = @"PeakARNumUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakARNumUp
		{
			get { return _PeakARNumUp; }
			set { _PeakARNumUp = value; }
		}
		private double _PeakDRNumUp;
		/// <summary>
		/// From tag 16 on, the field key needs two bytes: (16 &lt;&lt; 3) | wire type is at least
		/// 128, and a varint holds only seven bits per byte. Tags 1 to 15 fit in one key byte.
		/// </summary>
		[ProtoMember(16, IsRequired = true, Name = @"PeakDRNumUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakDRNumUp
		{
			get { return _PeakDRNumUp; }
			set { _PeakDRNumUp = value; }
		}
		private double _PeakHRNumUp;
		[ProtoMember(17, IsRequired = true, Name = @"PeakHRNumUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakHRNumUp
		{
			get { return _PeakHRNumUp; }
			set { _PeakHRNumUp = value; }
		}
		private double _PeakERNumUp;
		[ProtoMember(18, IsRequired = true, Name = @"PeakERNumUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakERNumUp
		{
			get { return _PeakERNumUp; }
			set { _PeakERNumUp = value; }
		}
		private double _PeakCRNumUp;
		[ProtoMember(19, IsRequired = true, Name = @"PeakCRNumUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakCRNumUp
		{
			get { return _PeakCRNumUp; }
			set { _PeakCRNumUp = value; }
		}
		private double _PeakWRNumUp;
		[ProtoMember(20, IsRequired = true, Name = @"PeakWRNumUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakWRNumUp
		{
			get { return _PeakWRNumUp; }
			set { _PeakWRNumUp = value; }
		}
		private double _PeakSRNumUp;
		[ProtoMember(21, IsRequired = true, Name = @"PeakSRNumUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakSRNumUp
		{
			get { return _PeakSRNumUp; }
			set { _PeakSRNumUp = value; }
		}
		private double _PeakGPNumUp;
		[ProtoMember(22, IsRequired = true, Name = @"PeakGPNumUp", DataFormat = DataFormat.TwosComplement)]
		public double PeakGPNumUp
		{
			get { return _PeakGPNumUp; }
			set { _PeakGPNumUp = value; }
		}
		private int _AllLeaderLevel;
		/// <summary>
		/// Tags 23 to 45 are all ints written as varints. Small non-negative values cost one or two
		/// bytes after the key, and a required 0 still costs its key plus one byte.
		/// </summary>
		[ProtoMember(23, IsRequired = true, Name = @"AllLeaderLevel", DataFormat = DataFormat.TwosComplement)]
		public int AllLeaderLevel
		{
			get { return _AllLeaderLevel; }
			set { _AllLeaderLevel = value; }
		}
		private int _AngelLeaderLevel;
		[ProtoMember(24, IsRequired = true, Name = @"AngelLeaderLevel", DataFormat = DataFormat.TwosComplement)]
		public int AngelLeaderLevel
		{
			get { return _AngelLeaderLevel; }
			set { _AngelLeaderLevel = value; }
		}
		private int _DevilLeaderLevel;
		[ProtoMember(25, IsRequired = true, Name = @"DevilLeaderLevel", DataFormat = DataFormat.TwosComplement)]
		public int DevilLeaderLevel
		{
			get { return _DevilLeaderLevel; }
			set { _DevilLeaderLevel = value; }
		}
		private int _HeroLeaderLevel;
		[ProtoMember(26, IsRequired = true, Name = @"HeroLeaderLevel", DataFormat = DataFormat.TwosComplement)]
		public int HeroLeaderLevel
		{
			get { return _HeroLeaderLevel; }
			set { _HeroLeaderLevel = value; }
		}
		private int _RogueLeaderLevel;
		[ProtoMember(27, IsRequired = true, Name = @"RogueLeaderLevel", DataFormat = DataFormat.TwosComplement)]
		public int RogueLeaderLevel
		{
			get { return _RogueLeaderLevel; }
			set { _RogueLeaderLevel = value; }
		}
		private int _AssistAttackLevel;
		[ProtoMember(28, IsRequired = true, Name = @"AssistAttackLevel", DataFormat = DataFormat.TwosComplement)]
		public int AssistAttackLevel
		{
			get { return _AssistAttackLevel; }
			set { _AssistAttackLevel = value; }
		}
		private int _MultiStrikeLevel;
		[ProtoMember(29, IsRequired = true, Name = @"MultiStrikeLevel", DataFormat = DataFormat.TwosComplement)]
		public int MultiStrikeLevel
		{
			get { return _MultiStrikeLevel; }
			set { _MultiStrikeLevel = value; }
		}
		private int _BlessingLevel;
		[ProtoMember(30, IsRequired = true, Name = @"BlessingLevel", DataFormat = DataFormat.TwosComplement)]
		public int BlessingLevel
		{
			get { return _BlessingLevel; }
			set { _BlessingLevel = value; }
		}
		private int _ResistanceLevel;
		[ProtoMember(31, IsRequired = true, Name = @"ResistanceLevel", DataFormat = DataFormat.TwosComplement)]
		public int ResistanceLevel
		{
			get { return _ResistanceLevel; }
			set { _ResistanceLevel = value; }
		}
		private int _multiplierForMainSlotRetinue;
		/// <summary>
		/// The five members starting here share one pattern and run from tag 32 to 36. Their values
		/// are stored as given; nothing in this class checks ranges or applies them.
		/// </summary>
		[ProtoMember(32, IsRequired = true, Name = @"multiplierForMainSlotRetinue", DataFormat = DataFormat.TwosComplement)]
		public int multiplierForMainSlotRetinue
		{
			get { return _multiplierForMainSlotRetinue; }
			set { _multiplierForMainSlotRetinue = value; }
		}
		private int _multiplierForSubSlotRetinue;
		[ProtoMember(33, IsRequired = true, Name = @"multiplierForSubSlotRetinue", DataFormat = DataFormat.TwosComplement)]
		public int multiplierForSubSlotRetinue
		{
			get { return _multiplierForSubSlotRetinue; }
			set { _multiplierForSubSlotRetinue = value; }
		}
		private int _multiplierForSoulContractRetinue;
		[ProtoMember(34, IsRequired = true, Name = @"multiplierForSoulContractRetinue", DataFormat = DataFormat.TwosComplement)]
		public int multiplierForSoulContractRetinue
		{
			get { return _multiplierForSoulContractRetinue; }
			set { _multiplierForSoulContractRetinue = value; }
		}
		private int _multiplierForEquippedEquipment;
		[ProtoMember(35, IsRequired = true, Name = @"multiplierForEquippedEquipment", DataFormat = DataFormat.TwosComplement)]
		public int multiplierForEquippedEquipment
		{
			get { return _multiplierForEquippedEquipment; }
			set { _multiplierForEquippedEquipment = value; }
		}
		private int _multiplierForExlusiveEquipment;
		/// <summary>
		/// Name string and property name use the same spelling, so any generated schema shows this
		/// name unchanged.
		/// </summary>
		[ProtoMember(36, IsRequired = true, Name = @"multiplierForExlusiveEquipment", DataFormat = DataFormat.TwosComplement)]
		public int multiplierForExlusiveEquipment
		{
			get { return _multiplierForExlusiveEquipment; }
			set { _multiplierForExlusiveEquipment = value; }
		}
		private int _EquipmentType15PercentageUp;
		/// <summary>
		/// Tags 37 to 41 differ only in the number inside the name. The class gives those numbers
		/// no meaning of its own, and each value is simply the int stored under its tag.
		/// </summary>
		[ProtoMember(37, IsRequired = true, Name = @"EquipmentType15PercentageUp", DataFormat = DataFormat.TwosComplement)]
		public int EquipmentType15PercentageUp
		{
			get { return _EquipmentType15PercentageUp; }
			set { _EquipmentType15PercentageUp = value; }
		}
		private int _EquipmentType109PercentageUp;
		[ProtoMember(38, IsRequired = true, Name = @"EquipmentType109PercentageUp", DataFormat = DataFormat.TwosComplement)]
		public int EquipmentType109PercentageUp
		{
			get { return _EquipmentType109PercentageUp; }
			set { _EquipmentType109PercentageUp = value; }
		}
		private int _EquipmentType32PercentageUp;
		[ProtoMember(39, IsRequired = true, Name = @"EquipmentType32PercentageUp", DataFormat = DataFormat.TwosComplement)]
		public int EquipmentType32PercentageUp
		{
			get { return _EquipmentType32PercentageUp; }
			set { _EquipmentType32PercentageUp = value; }
		}
		private int _EquipmentType67PercentageUp;
		[ProtoMember(40, IsRequired = true, Name = @"EquipmentType67PercentageUp", DataFormat = DataFormat.TwosComplement)]
		public int EquipmentType67PercentageUp
		{
			get { return _EquipmentType67PercentageUp; }
			set { _EquipmentType67PercentageUp = value; }
		}
		private int _EquipmentType84PercentageUp;
		[ProtoMember(41, IsRequired = true, Name = @"EquipmentType84PercentageUp", DataFormat = DataFormat.TwosComplement)]
		public int EquipmentType84PercentageUp
		{
			get { return _EquipmentType84PercentageUp; }
			set { _EquipmentType84PercentageUp = value; }
		}
		private int _AlternativeActiveSkillID;
		/// <summary>
		/// Tags 42 and 43 hold IDs of other records as plain ints. Nothing in this class checks
		/// that a matching record exists.
		/// </summary>
		[ProtoMember(42, IsRequired = true, Name = @"AlternativeActiveSkillID", DataFormat = DataFormat.TwosComplement)]
		public int AlternativeActiveSkillID
		{
			get { return _AlternativeActiveSkillID; }
			set { _AlternativeActiveSkillID = value; }
		}
		private int _AlternativePeakSkillID;
		[ProtoMember(43, IsRequired = true, Name = @"AlternativePeakSkillID", DataFormat = DataFormat.TwosComplement)]
		public int AlternativePeakSkillID
		{
			get { return _AlternativePeakSkillID; }
			set { _AlternativePeakSkillID = value; }
		}
		private int _PeakBattleSkillRate;
		/// <summary>
		/// Stored as an int, so any fractional rate would have to be scaled before it is written
		/// here.
		/// </summary>
		[ProtoMember(44, IsRequired = true, Name = @"PeakBattleSkillRate", DataFormat = DataFormat.TwosComplement)]
		public int PeakBattleSkillRate
		{
			get { return _PeakBattleSkillRate; }
			set { _PeakBattleSkillRate = value; }
		}
		private int _ActivteSkillDamagePercentageUp;
		[ProtoMember(45, IsRequired = true, Name = @"ActivteSkillDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
		public int ActivteSkillDamagePercentageUp
		{
			get { return _ActivteSkillDamagePercentageUp; }
			set { _ActivteSkillDamagePercentageUp = value; }
		}
		/// <summary>
		/// Null until the serializer meets a field this contract does not declare, or until code
		/// asks for the extension with createIfMissing set. It holds those unknown fields so a save
		/// writes them back.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Passes the field by ref so the helper can create and store the extension lazily. With
		/// createIfMissing false and nothing stored, the result is null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Mixes int and float members. Floats are declared FixedSize, so each is written as a 4-byte
	/// value after a wire-type-5 key: BaseCriticalRate at tag 2 gets key (2 &lt;&lt; 3) | 5 = 0x15,
	/// then four bytes, whatever the value.
	/// </summary>
	[Serializable, ProtoContract(Name = @"basicconfig")]
	public class basicconfig : IExtensible
	{
		private int _BaseEffect;
		/// <summary>
		/// Tag 1 varint; a required 0 is still written as key 0x08 followed by 0x00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"BaseEffect", DataFormat = DataFormat.TwosComplement)]
		public int BaseEffect
		{
			get { return _BaseEffect; }
			set { _BaseEffect = value; }
		}
		private float _BaseCriticalRate;
		/// <summary>
		/// Wire size is fixed at five bytes, key plus four, so storing 0.05 or 5000 costs the same.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"BaseCriticalRate", DataFormat = DataFormat.FixedSize)]
		public float BaseCriticalRate
		{
			get { return _BaseCriticalRate; }
			set { _BaseCriticalRate = value; }
		}
		private float _CriticalMultiplier;
		/// <summary>
		/// A float keeps about seven significant digits, so values round to the nearest
		/// representable float on both write and read.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"CriticalMultiplier", DataFormat = DataFormat.FixedSize)]
		public float CriticalMultiplier
		{
			get { return _CriticalMultiplier; }
			set { _CriticalMultiplier = value; }
		}
		private int _EffectType1;
		/// <summary>
		/// Tags 4 to 6 are three separate int members with no link between them here. Each is read
		/// and written independently by its own tag.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"EffectType1", DataFormat = DataFormat.TwosComplement)]
		public int EffectType1
		{
			get { return _EffectType1; }
			set { _EffectType1 = value; }
		}
		private int _EffectType2;
		[ProtoMember(5, IsRequired = true, Name = @"EffectType2", DataFormat = DataFormat.TwosComplement)]
		public int EffectType2
		{
			get { return _EffectType2; }
			set { _EffectType2 = value; }
		}
		private int _EffectType3;
		[ProtoMember(6, IsRequired = true, Name = @"EffectType3", DataFormat = DataFormat.TwosComplement)]
		public int EffectType3
		{
			get { return _EffectType3; }
			set { _EffectType3 = value; }
		}
		private float _ExtraBaseProbability;
		/// <summary>
		/// Tags 7 and 8 are floats in the same fixed four-byte layout as tags 2 and 3. Nothing here
		/// keeps them within 0 to 1.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name = @"ExtraBaseProbability", DataFormat = DataFormat.FixedSize)]
		public float ExtraBaseProbability
		{
			get { return _ExtraBaseProbability; }
			set { _ExtraBaseProbability = value; }
		}
		private float _OpenProbability;
		[ProtoMember(8, IsRequired = true, Name = @"OpenProbability", DataFormat = DataFormat.FixedSize)]
		public float OpenProbability
		{
			get { return _OpenProbability; }
			set { _OpenProbability = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Same lazy extension pattern as the other contracts, with its own field, so unknown data
		/// is kept per instance.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Declares no tagged members, so it writes nothing beyond any retained unknown fields. Loading
	/// any data into it puts every field into the extension object, and the next save writes them
	/// back.
	/// </summary>
	[Serializable, ProtoContract(Name = @"BeliefBaseConfig")]
	public class BeliefBaseConfig : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Holds eight tagged values: ints at tags 1 and 5 to 7 and strings at tags 2 to 4 and 8.
	/// </summary>
	[Serializable, ProtoContract(Name = @"BeliefConstructionConfig")]
	public class BeliefConstructionConfig : IExtensible
	{
		private int _ID;
		/// <summary>
		/// Tag 1 varint. Duplicate IDs across records are not detected in this class.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _StructureName;
		[ProtoMember(2, IsRequired = true, Name = @"StructureName", DataFormat = DataFormat.Default)]
		public string StructureName
		{
			get { return _StructureName; }
			set { _StructureName = value; }
		}
		private string _StructureDescription;
		[ProtoMember(3, IsRequired = true, Name = @"StructureDescription", DataFormat = DataFormat.Default)]
		public string StructureDescription
		{
			get { return _StructureDescription; }
			set { _StructureDescription = value; }
		}
		private string _Icon;
		/// <summary>
		/// Stored as a plain string; nothing here checks that it names anything.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"Icon", DataFormat = DataFormat.Default)]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}
		private int _StructureRank;
		/// <summary>
		/// Tags 5 and 6 are separate ints. Any ordering or range between rank and level must be
		/// kept by whatever fills the data, since this class enforces none.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = @"StructureRank", DataFormat = DataFormat.TwosComplement)]
		public int StructureRank
		{
			get { return _StructureRank; }
			set { _StructureRank = value; }
		}
		private int _StructureLevel;
		[ProtoMember(6, IsRequired = true, Name = @"StructureLevel", DataFormat = DataFormat.TwosComplement)]
		public int StructureLevel
		{
			get { return _StructureLevel; }
			set { _StructureLevel = value; }
		}
		private int _BeliefProvided;
		[ProtoMember(7, IsRequired = true, Name = @"BeliefProvided", DataFormat = DataFormat.TwosComplement)]
		public int BeliefProvided
		{
			get { return _BeliefProvided; }
			set { _BeliefProvided = value; }
		}
		private string _BuildingCost;
		/// <summary>
		/// A string rather than a number, so whatever amounts it encodes are not checked on load
		/// and must be parsed outside this class.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name = @"BuildingCost", DataFormat = DataFormat.Default)]
		public string BuildingCost
		{
			get { return _BuildingCost; }
			set { _BuildingCost = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// A four-member record: an int ID, a string and two ints, tags 1 to 4.
	/// </summary>
	[Serializable, ProtoContract(Name = @"BeliefEventConfig")]
	public class BeliefEventConfig : IExtensible
	{
		private int _ID;
		[ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _Description;
		[ProtoMember(2, IsRequired = true, Name = @"Description", DataFormat = DataFormat.Default)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		private int _EventType;
		/// <summary>
		/// Tags 3 and 4 are plain ints; this class does not tie a value's meaning to the type.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"EventType", DataFormat = DataFormat.TwosComplement)]
		public int EventType
		{
			get { return _EventType; }
			set { _EventType = value; }
		}
		private int _EventValue;
		[ProtoMember(4, IsRequired = true, Name = @"EventValue", DataFormat = DataFormat.TwosComplement)]
		public int EventValue
		{
			get { return _EventValue; }
			set { _EventValue = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Same extension pattern; unknown tags beyond 4 are kept here rather than dropped.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Holds sixteen tagged values mixing one string, ints and FixedSize floats. For example
	/// CriticalRate at tag 6 is an int written as a varint while ParryDamage at tag 9 is a
	/// four-byte float. Swapping a member between int and float changes its wire type and breaks
	/// loading of data already written.
	/// </summary>
	[Serializable, ProtoContract(Name = @"BeliefMonsterConfig")]
	public class BeliefMonsterConfig : IExtensible
	{
		private string _RightWeaponPrefabName;
		/// <summary>
		/// Tag 1 is length-delimited like other strings, key 0x0A.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"RightWeaponPrefabName", DataFormat = DataFormat.Default)]
		public string RightWeaponPrefabName
		{
			get { return _RightWeaponPrefabName; }
			set { _RightWeaponPrefabName = value; }
		}
		private int _race;
		/// <summary>
		/// Lower-case name used as is in both property and Name string. Stored as an int varint
		/// under tag 2.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"race", DataFormat = DataFormat.TwosComplement)]
		public int race
		{
			get { return _race; }
			set { _race = value; }
		}
		private float _AttackMultiplier;
		/// <summary>
		/// Tags 3 to 5 are floats, four bytes each after their keys 0x1D, 0x25 and 0x2D.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"AttackMultiplier", DataFormat = DataFormat.FixedSize)]
		public float AttackMultiplier
		{
			get { return _AttackMultiplier; }
			set { _AttackMultiplier = value; }
		}
		private float _HPMultiplier;
		[ProtoMember(4, IsRequired = true, Name = @"HPMultiplier", DataFormat = DataFormat.FixedSize)]
		public float HPMultiplier
		{
			get { return _HPMultiplier; }
			set { _HPMultiplier = value; }
		}
		private float _SkillCooldownMultiplier;
		[ProtoMember(5, IsRequired = true, Name = @"SkillCooldownMultiplier", DataFormat = DataFormat.FixedSize)]
		public float SkillCooldownMultiplier
		{
			get { return _SkillCooldownMultiplier; }
			set { _SkillCooldownMultiplier = value; }
		}
		private int _CriticalRate;
		/// <summary>
		/// Tags 6 to 8 are ints, not floats, so a fractional value would be cut off before it could
		/// be stored here.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = @"CriticalRate", DataFormat = DataFormat.TwosComplement)]
		public int CriticalRate
		{
			get { return _CriticalRate; }
			set { _CriticalRate = value; }
		}
		private int _CriticalDamage;
		[ProtoMember(7, IsRequired = true, Name = @"CriticalDamage", DataFormat = DataFormat.TwosComplement)]
		public int CriticalDamage
		{
			get { return _CriticalDamage; }
			set { _CriticalDamage = value; }
		}
		private int _ParryRate;
		[ProtoMember(8, IsRequired = true, Name = @"ParryRate", DataFormat = DataFormat.TwosComplement)]
		public int ParryRate
		{
			get { return _ParryRate; }
			set { _ParryRate = value; }
		}
		private float _ParryDamage;
		/// <summary>
		/// A float at tag 9, key (9 &lt;&lt; 3) | 5 = 0x4D, unlike the int parry rate at tag 8.
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name = @"ParryDamage", DataFormat = DataFormat.FixedSize)]
		public float ParryDamage
		{
			get { return _ParryDamage; }
			set { _ParryDamage = value; }
		}
		private int _SkillID1;
		/// <summary>
		/// Tags 10 to 13 hold four independent skill IDs. A 0 is still written because each member
		/// is required.
		/// </summary>
		[ProtoMember(10, IsRequired = true, Name = @"SkillID1", DataFormat = DataFormat.TwosComplement)]
		public int SkillID1
		{
			get { return _SkillID1; }
			set { _SkillID1 = value; }
		}
		private int _SkillID2;
		[ProtoMember(11, IsRequired = true, Name = @"SkillID2", DataFormat = DataFormat.TwosComplement)]
		public int SkillID2
		{
			get { return _SkillID2; }
			set { _SkillID2 = value; }
		}
		private int _SkillID3;
		[ProtoMember(12, IsRequired = true, Name = @"SkillID3", DataFormat = DataFormat.TwosComplement)]
		public int SkillID3
		{
			get { return _SkillID3; }
			set { _SkillID3 = value; }
		}
		private int _SkillID4;
		[ProtoMember(13, IsRequired = true, Name = @"SkillID4", DataFormat = DataFormat.TwosComplement)]
		public int SkillID4
		{
			get { return _SkillID4; }
			set { _SkillID4 = value; }
		}
		private int _AttackDamageDelayInFrame;
		/// <summary>
		/// Tags 14 to 16 hold delays counted in whole frames as ints; the conversion of a frame
		/// count into time happens elsewhere, not in this class.
		/// </summary>
		[ProtoMember(14, IsRequired = true, Name = @"AttackDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
		public int AttackDamageDelayInFrame
		{
			get { return _AttackDamageDelayInFrame; }
			set { _AttackDamageDelayInFrame = value; }
		}
		private int _TrickDamageDelayInFrame;
		[ProtoMember(15, IsRequired = true, Name = @"TrickDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
		public int TrickDamageDelayInFrame
		{
			get { return _TrickDamageDelayInFrame; }
			set { _TrickDamageDelayInFrame = value; }
		}
		private int _SkillDamageDelayInFrame;
		[ProtoMember(16, IsRequired = true, Name = @"SkillDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
		public int SkillDamageDelayInFrame
		{
			get { return _SkillDamageDelayInFrame; }
			set { _SkillDamageDelayInFrame = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Same lazy extension pattern; the object is created only when unknown fields or an
		/// explicit request need it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
