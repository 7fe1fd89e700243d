/*
 * Request message with a battle's start and end times, the skills used in list order, an optional
 * battle type, the current skill state, a version and an md5 string. Both times are required and
 * written even when 0, while the other scalars are omitted when they equal their defaults.
 * skillInfo nests a SkillInfoProto, which in turn nests SkillDetailInfoProto entries, so the whole
 * skill state travels inside this one message.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EndBattleSkillRequestProto")]
  public class EndBattleSkillRequestProto : global::ProtoBuf.IExtensible
  {
    private long _battleStartTime;
    private long _battleEndTime;
    private readonly List<SkillUseProto> _skillDetail = new List<SkillUseProto>();
    private int _battleType;
    private SkillInfoProto _skillInfo;
    private int _version;
    private string _md5 = string.Empty;
    /// <summary>
    /// Stored as a signed 64-bit varint. The class does not check that it is no later than
    /// battleEndTime.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long battleStartTime
    {
      get { return _battleStartTime; }
      set { _battleStartTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long battleEndTime
    {
      get { return _battleEndTime; }
      set { _battleEndTime = value; }
    }
    /// <summary>
    /// Each SkillUseProto entry keeps its own skillId and useTime. List order is the order written
    /// to and read from the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"skillDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkillUseProto> skillDetail
    {
      get { return _skillDetail; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SkillInfoProto skillInfo
    {
      get { return _skillInfo; }
      set { _skillInfo = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int version
    {
      get { return _version; }
      set { _version = value; }
    }
    /// <summary>
    /// An empty string is the default and is not written. Nothing in this class computes or checks
    /// the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string md5
    {
      get { return _md5; }
      set { _md5 = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
