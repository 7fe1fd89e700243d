/*
 * Describes one skill's state as a protobuf message. The skill and retinue ids, a charge count and
 * an accumulated time are all required and written even when 0. calculationTime is optional and
 * left off when 0. Instances travel in the detail list of SkillInfoProto.
 */
using System.ComponentModel;
using ProtoBuf;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillDetailInfoProto")]
  public class SkillDetailInfoProto : global::ProtoBuf.IExtensible
  {
    private int _skillId;
    private int _retinueId;
    private int _chargeTimes;
    private long _accumulatedTime;
    private long _calculationTime;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int retinueId
    {
      get { return _retinueId; }
      set { _retinueId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chargeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chargeTimes
    {
      get { return _chargeTimes; }
      set { _chargeTimes = value; }
    }
    /// <summary>
    /// A signed 64-bit varint. Negative values are legal on the wire, but each costs ten bytes, as
    /// with every TwosComplement field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"accumulatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long accumulatedTime
    {
      get { return _accumulatedTime; }
      set { _accumulatedTime = value; }
    }
    /// <summary>
    /// SkillInfoProto also has a calculationTime, as a required field. The two are separate values,
    /// and nothing here keeps them equal.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"calculationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long calculationTime
    {
      get { return _calculationTime; }
      set { _calculationTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
