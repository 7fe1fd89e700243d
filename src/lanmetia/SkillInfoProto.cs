/*
 * Holds a list of per-skill SkillDetailInfoProto entries together with two required 64-bit values,
 * extraCoolDownReduction and calculationTime, which are written even when 0. It is nested in both
 * the end-of-battle skill request and the response.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillInfoProto")]
  public class SkillInfoProto : global::ProtoBuf.IExtensible
  {
    private readonly List<SkillDetailInfoProto> _detail = new List<SkillDetailInfoProto>();
    private long _extraCoolDownReduction;
    private long _calculationTime;
    /// <summary>
    /// No setter: merging a second message into an existing instance appends to the entries already
    /// in this list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkillDetailInfoProto> detail
    {
      get { return _detail; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"extraCoolDownReduction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long extraCoolDownReduction
    {
      get { return _extraCoolDownReduction; }
      set { _extraCoolDownReduction = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"calculationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long calculationTime
    {
      get { return _calculationTime; }
      set { _calculationTime = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
