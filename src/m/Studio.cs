/*
 * Defines plain data contracts for protobuf-net, each a mutable class whose private fields are
 * exposed through get/set properties tagged with a wire field number and an encoding. None of the
 * methods here compute or check anything. They only store and return values, and protobuf-net
 * reads the ProtoMember attributes to decide how each property is written and read. Every class
 * also implements IExtensible by keeping one extension object, so fields a reader does not
 * recognize are kept there rather than thrown away. The classes share no state and need no call
 * order: a new instance holds zero, null or false in each field until a setter or the deserializer
 * fills it.
 */
namespace m
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicLevelConfig")]
  public partial class RelicLevelConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds one row of twenty int values, tagged 1 to 20, each required and varint-encoded.
    /// Because every member has IsRequired set, protobuf-net writes all twenty even when a value is
    /// zero, so a serialized row always carries every field. The [Serializable] attribute also
    /// marks the type for .NET runtime serialization, which copies private fields like this one
    /// directly instead of going through the properties.
    /// </summary>
    private int _RelicRank;
    private int _RelicLevel;
    private int _RelicSpiritCostForLevelUp;
    private int _PeakSelfDamagePerMillUp;
    private int _PeakSelfHPPerMillUp;
    private int _PeakSelfCriticalRateNumUp;
    private int _PeakSelfCriticalDamageNumUp;
    private int _PeakSelfAnitCriticalRateNumUp;
    private int _PeakSelfHitRateNumUp;
    private int _PeakSelfEvadeRateNumUp;
    private int _PeakSelfEffectSuccessRateNumUp;
    private int _PeakSelfEffectResistRateNumUp;
    private int _PeakARNumUp;
    private int _PeakDRNumUp;
    private int _PeakHRNumUp;
    private int _PeakERNumUp;
    private int _PeakCRNumUp;
    private int _PeakWRNumUp;
    private int _PeakGPNumUp;
    private int _PeakSRNumUp;
    /// <summary>
    /// Stores fields read from the wire that match no tag in this class. It stays null until
    /// GetExtensionObject is called with createIfMissing true, so a freshly constructed instance
    /// carries no extension data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The empty constructor leaves every int at 0 and the extension object null. By default
    /// protobuf-net uses a parameterless constructor like this to create the instance before it
    /// assigns the members it reads.
    /// </summary>
    public RelicLevelConfig() {}

    /// <summary>
    /// The number 1 is what identifies this value on the wire. The Name string and the C# property
    /// name are not written to binary output. Renaming the property therefore leaves stored data
    /// readable, but changing the number sends old data to a different member or into the extension
    /// object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RelicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RelicRank
    {
      get { return _RelicRank; }
      set { _RelicRank = value; }
    }
    /// <summary>
    /// TwosComplement is the plain varint form. A value such as 300 takes two bytes, but a negative
    /// int such as -1 is sign-extended to 64 bits and takes ten bytes. Negative values in these
    /// rows therefore cost far more space than small positive ones.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RelicLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RelicLevel
    {
      get { return _RelicLevel; }
      set { _RelicLevel = value; }
    }
    /// <summary>
    /// The setter assigns whatever it is given. Nothing in this class rejects a zero or negative
    /// cost.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RelicSpiritCostForLevelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RelicSpiritCostForLevelUp
    {
      get { return _RelicSpiritCostForLevelUp; }
      set { _RelicSpiritCostForLevelUp = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PeakSelfDamagePerMillUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfDamagePerMillUp
    {
      get { return _PeakSelfDamagePerMillUp; }
      set { _PeakSelfDamagePerMillUp = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"PeakSelfHPPerMillUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfHPPerMillUp
    {
      get { return _PeakSelfHPPerMillUp; }
      set { _PeakSelfHPPerMillUp = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"PeakSelfCriticalRateNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfCriticalRateNumUp
    {
      get { return _PeakSelfCriticalRateNumUp; }
      set { _PeakSelfCriticalRateNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"PeakSelfCriticalDamageNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfCriticalDamageNumUp
    {
      get { return _PeakSelfCriticalDamageNumUp; }
      set { _PeakSelfCriticalDamageNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"PeakSelfAnitCriticalRateNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfAnitCriticalRateNumUp
    {
      get { return _PeakSelfAnitCriticalRateNumUp; }
      set { _PeakSelfAnitCriticalRateNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"PeakSelfHitRateNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfHitRateNumUp
    {
      get { return _PeakSelfHitRateNumUp; }
      set { _PeakSelfHitRateNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"PeakSelfEvadeRateNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfEvadeRateNumUp
    {
      get { return _PeakSelfEvadeRateNumUp; }
      set { _PeakSelfEvadeRateNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"PeakSelfEffectSuccessRateNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfEffectSuccessRateNumUp
    {
      get { return _PeakSelfEffectSuccessRateNumUp; }
      set { _PeakSelfEffectSuccessRateNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"PeakSelfEffectResistRateNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSelfEffectResistRateNumUp
    {
      get { return _PeakSelfEffectResistRateNumUp; }
      set { _PeakSelfEffectResistRateNumUp = value; }
    }
    /// <summary>
    /// Tags 13 to 20 follow the same required-int pattern. Moving properties around in the source
    /// has no effect on the wire layout, because each attribute fixes its own number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"PeakARNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakARNumUp
    {
      get { return _PeakARNumUp; }
      set { _PeakARNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"PeakDRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakDRNumUp
    {
      get { return _PeakDRNumUp; }
      set { _PeakDRNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"PeakHRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakHRNumUp
    {
      get { return _PeakHRNumUp; }
      set { _PeakHRNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"PeakERNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakERNumUp
    {
      get { return _PeakERNumUp; }
      set { _PeakERNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"PeakCRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakCRNumUp
    {
      get { return _PeakCRNumUp; }
      set { _PeakCRNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"PeakWRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakWRNumUp
    {
      get { return _PeakWRNumUp; }
      set { _PeakWRNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"PeakGPNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakGPNumUp
    {
      get { return _PeakGPNumUp; }
      set { _PeakGPNumUp = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"PeakSRNumUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PeakSRNumUp
    {
      get { return _PeakSRNumUp; }
      set { _PeakSRNumUp = value; }
    }
    /// <summary>
    /// This explicit implementation of IExtensible is reachable only through an IExtensible
    /// reference. Passing the field by ref lets the protobuf-net helper store a newly created
    /// extension in this instance when createIfMissing is true. When it is false, the helper
    /// returns whatever is stored, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicPosConfig")]
  public partial class RelicPosConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs an int ID with a position name, both required, so an ID of 0 is still written.
    /// </summary>
    private int _ID;
    private string _PositionName;
    private global::ProtoBuf.IExtension extensionObject;

    public RelicPosConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// The Default format for a string is a length-prefixed UTF-8 field. For example, a
    /// three-character ASCII name is written as one key byte, a length byte of 3 and three bytes of
    /// text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PositionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PositionName
    {
      get { return _PositionName; }
      set { _PositionName = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicPriceConfig")]
  public partial class RelicPriceConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares only the extension hook, so fields read for this contract find no matching property
    /// here and are kept in the extension object. Serializing the instance writes those kept fields
    /// back out, so a read-then-write round trip preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public RelicPriceConfig() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicQRConfig")]
  public partial class RelicQRConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds three required ints and a double multiplier under tags 1 to 4. The class stores these
    /// values and applies none of them. NumNeeded and QualityNeeded accept any int, including zero
    /// and negatives.
    /// </summary>
    private int _RelicQRLevel;
    private int _NumNeeded;
    private int _QualityNeeded;
    private double _AttributeMultiplier;
    private global::ProtoBuf.IExtension extensionObject;

    public RelicQRConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RelicQRLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RelicQRLevel
    {
      get { return _RelicQRLevel; }
      set { _RelicQRLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NumNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NumNeeded
    {
      get { return _NumNeeded; }
      set { _NumNeeded = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"QualityNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int QualityNeeded
    {
      get { return _QualityNeeded; }
      set { _QualityNeeded = value; }
    }
    /// <summary>
    /// The multiplier is a double, unlike the int members beside it, so it keeps fractional values
    /// as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double AttributeMultiplier
    {
      get { return _AttributeMultiplier; }
      set { _AttributeMultiplier = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicRandomStatesConfig")]
  public partial class RelicRandomStatesConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Describes one attribute by ID, name, description and a floor/ceiling pair. The setters
    /// assign independently, so nothing here keeps AttributeFloor at or below AttributeCeiling. A
    /// row with floor 50 and ceiling 10 is stored exactly as given.
    /// </summary>
    private int _AttributeID;
    private string _AttributeName;
    private string _AttributeDescription;
    private int _AttributeFloor;
    private int _AttributeCeiling;
    private global::ProtoBuf.IExtension extensionObject;

    public RelicRandomStatesConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AttributeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttributeID
    {
      get { return _AttributeID; }
      set { _AttributeID = value; }
    }
    /// <summary>
    /// Name and description are required strings stored verbatim. This class neither trims, looks
    /// up nor formats them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AttributeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AttributeName
    {
      get { return _AttributeName; }
      set { _AttributeName = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AttributeDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AttributeDescription
    {
      get { return _AttributeDescription; }
      set { _AttributeDescription = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttributeFloor
    {
      get { return _AttributeFloor; }
      set { _AttributeFloor = value; }
    }
    /// <summary>
    /// Like the floor, the ceiling is a plain varint int. A negative bound is accepted and, as with
    /// every negative int here, takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AttributeCeiling", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttributeCeiling
    {
      get { return _AttributeCeiling; }
      set { _AttributeCeiling = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicSRConfig")]
  public partial class RelicSRConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Mirrors RelicQRConfig's layout: level at tag 1, NumNeeded at tag 2 and a double multiplier
    /// at tag 4, with StarNeeded at tag 3 where that class has QualityNeeded. Like it, this class
    /// only stores the values.
    /// </summary>
    private int _RelicSRLevel;
    private int _NumNeeded;
    private int _StarNeeded;
    private double _AttributeMultiplier;
    private global::ProtoBuf.IExtension extensionObject;

    public RelicSRConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RelicSRLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RelicSRLevel
    {
      get { return _RelicSRLevel; }
      set { _RelicSRLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NumNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NumNeeded
    {
      get { return _NumNeeded; }
      set { _NumNeeded = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StarNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StarNeeded
    {
      get { return _StarNeeded; }
      set { _StarNeeded = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double AttributeMultiplier
    {
      get { return _AttributeMultiplier; }
      set { _AttributeMultiplier = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicStarConfig")]
  public partial class RelicStarConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares only the extension hook, like RelicPriceConfig. Any field read for it lands in the
    /// extension object and is written back out on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public RelicStarConfig() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelicTypeConfig")]
  public partial class RelicTypeConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Puts ID, icon and name at tags 1 to 3, the Set2 entries at tags 4 to 6 and the Set4 entries
    /// at tags 7 and 8. The Set4 group has a description and a value but no type member matching
    /// Set2EffectType.
    /// </summary>
    private int _ID;
    private string _Icon;
    private string _Name;
    private string _Set2EffectDesc;
    private int _Set2EffectType;
    private int _Set2EffectValue;
    private string _Set4EffectDesc;
    private int _Set4EffectValue;
    private global::ProtoBuf.IExtension extensionObject;

    public RelicTypeConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// Icon and Name are required strings kept as raw text. The class resolves neither to anything.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Icon
    {
      get { return _Icon; }
      set { _Icon = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Set2EffectDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Set2EffectDesc
    {
      get { return _Set2EffectDesc; }
      set { _Set2EffectDesc = value; }
    }
    /// <summary>
    /// Set2EffectType is a plain int. This class does not restrict which numbers may appear in it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Set2EffectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Set2EffectType
    {
      get { return _Set2EffectType; }
      set { _Set2EffectType = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Set2EffectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Set2EffectValue
    {
      get { return _Set2EffectValue; }
      set { _Set2EffectValue = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Set4EffectDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Set4EffectDesc
    {
      get { return _Set4EffectDesc; }
      set { _Set4EffectDesc = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Set4EffectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Set4EffectValue
    {
      get { return _Set4EffectValue; }
      set { _Set4EffectValue = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuleConfig")]
  public partial class RuleConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Five required members link a rule ID to two names, an attribute type ID and
    /// LevelUpNeedFruitID. The ints are bare numbers here, and nothing in this class checks that
    /// they match rows elsewhere.
    /// </summary>
    private int _RuleID;
    private string _RuleName;
    private string _AttributeName;
    private int _AttributeTypeID;
    private int _LevelUpNeedFruitID;
    private global::ProtoBuf.IExtension extensionObject;

    public RuleConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RuleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RuleID
    {
      get { return _RuleID; }
      set { _RuleID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RuleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RuleName
    {
      get { return _RuleName; }
      set { _RuleName = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AttributeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AttributeName
    {
      get { return _AttributeName; }
      set { _AttributeName = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeTypeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AttributeTypeID
    {
      get { return _AttributeTypeID; }
      set { _AttributeTypeID = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"LevelUpNeedFruitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LevelUpNeedFruitID
    {
      get { return _LevelUpNeedFruitID; }
      set { _LevelUpNeedFruitID = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuleLevelConfig")]
  public partial class RuleLevelConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds one row per rule level. The lower-case property name ruleLevel matches the Name in its
    /// attribute, but the binary format keys only on tag 1, so renaming the property would not
    /// change stored data.
    /// </summary>
    private int _ruleLevel;
    private float _Value;
    private int _UpgradeNeedRealmLevel;
    private int _RandomTalentNumNeeded;
    private global::ProtoBuf.IExtension extensionObject;

    public RuleLevelConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ruleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ruleLevel
    {
      get { return _ruleLevel; }
      set { _ruleLevel = value; }
    }
    /// <summary>
    /// FixedSize makes Value a 32-bit float written as exactly four bytes after its key, whatever
    /// its magnitude, so 0.5 and 1000000 cost the same. A float holds integers exactly only up to
    /// 16777216, so a stored 16777217 reads back as 16777216.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Value
    {
      get { return _Value; }
      set { _Value = value; }
    }
    /// <summary>
    /// UpgradeNeedRealmLevel and RandomTalentNumNeeded are required varint ints. A value of 0 is
    /// still written, and nothing here bounds either one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UpgradeNeedRealmLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UpgradeNeedRealmLevel
    {
      get { return _UpgradeNeedRealmLevel; }
      set { _UpgradeNeedRealmLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"RandomTalentNumNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RandomTalentNumNeeded
    {
      get { return _RandomTalentNumNeeded; }
      set { _RandomTalentNumNeeded = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScriptConfig")]
  public partial class ScriptConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs an ID with a description string. Both are required, so an instance is always
    /// serialized with both fields present.
    /// </summary>
    private int _ID;
    private string _Description;
    private global::ProtoBuf.IExtension extensionObject;

    public ScriptConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Description
    {
      get { return _Description; }
      set { _Description = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleParticleConfig")]
  public partial class SingleParticleConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds ten required members for one particle entry. DelayedTime and Duration are fixed-size
    /// floats. Offset, Rotation and LocalScale are raw strings that this class parses into nothing,
    /// so their contents are not checked when a row is loaded.
    /// </summary>
    private int _ID;
    private int _HitPoint;
    private string _ParticleName;
    private float _DelayedTime;
    private float _Duration;
    private int _SocketName;
    private string _Offset;
    private string _Rotation;
    private bool _Attach;
    private string _LocalScale;
    private global::ProtoBuf.IExtension extensionObject;

    public SingleParticleConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HitPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HitPoint
    {
      get { return _HitPoint; }
      set { _HitPoint = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ParticleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ParticleName
    {
      get { return _ParticleName; }
      set { _ParticleName = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DelayedTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float DelayedTime
    {
      get { return _DelayedTime; }
      set { _DelayedTime = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Duration
    {
      get { return _Duration; }
      set { _Duration = value; }
    }
    /// <summary>
    /// SocketName is an int, not a string, so it is varint-encoded like the other ints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"SocketName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SocketName
    {
      get { return _SocketName; }
      set { _SocketName = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Offset
    {
      get { return _Offset; }
      set { _Offset = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Rotation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Rotation
    {
      get { return _Rotation; }
      set { _Rotation = value; }
    }
    /// <summary>
    /// A bool with the Default format is written as a one-byte varint, 0 or 1, after its key.
    /// Because the member is required, false is written too rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Attach", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Attach
    {
      get { return _Attach; }
      set { _Attach = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"LocalScale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string LocalScale
    {
      get { return _LocalScale; }
      set { _LocalScale = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillParticlesConfig")]
  public partial class SkillParticlesConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds eleven required members for one skill's effects. InitVelocity, acceleration,
    /// MaxVelocity and ShakeTime are fixed-size floats, CameraShake is a bool, and the rest are
    /// ints or strings. The setters enforce no relation between them, so an InitVelocity of 10 with
    /// a MaxVelocity of 5 is stored as is.
    /// </summary>
    private int _ID;
    private string _ActionParticles;
    private string _HitParticles;
    private int _Orbs;
    private int _OrbsHitSocket;
    private float _InitVelocity;
    private float _acceleration;
    private float _MaxVelocity;
    private bool _CameraShake;
    private float _ShakeTime;
    private int _ShakePixelDelta;
    private global::ProtoBuf.IExtension extensionObject;

    public SkillParticlesConfig() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ActionParticles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ActionParticles
    {
      get { return _ActionParticles; }
      set { _ActionParticles = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HitParticles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string HitParticles
    {
      get { return _HitParticles; }
      set { _HitParticles = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Orbs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Orbs
    {
      get { return _Orbs; }
      set { _Orbs = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"OrbsHitSocket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrbsHitSocket
    {
      get { return _OrbsHitSocket; }
      set { _OrbsHitSocket = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"InitVelocity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float InitVelocity
    {
      get { return _InitVelocity; }
      set { _InitVelocity = value; }
    }
    /// <summary>
    /// The lower-case property name matches the Name in its attribute. As elsewhere, only the tag
    /// number 7 matters on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"acceleration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float acceleration
    {
      get { return _acceleration; }
      set { _acceleration = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MaxVelocity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float MaxVelocity
    {
      get { return _MaxVelocity; }
      set { _MaxVelocity = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"CameraShake", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool CameraShake
    {
      get { return _CameraShake; }
      set { _CameraShake = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ShakeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ShakeTime
    {
      get { return _ShakeTime; }
      set { _ShakeTime = value; }
    }
    /// <summary>
    /// ShakePixelDelta is a required varint int, written even when CameraShake is false. The class
    /// does not tie the two together.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"ShakePixelDelta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShakePixelDelta
    {
      get { return _ShakePixelDelta; }
      set { _ShakePixelDelta = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillsChallengeConfig")]
  public partial class SkillsChallengeConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares only the extension hook. Every field read for this contract goes to the extension
    /// object and is written back on serialization, as with the other member-less classes here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public SkillsChallengeConfig() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
