/*
 * Records one skill use as a protobuf message: a required skill id and use time, plus an optional
 * rank that is left off when 0. Lists of these travel in the skillDetail field of
 * EndBattleSkillRequestProto.
 */
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillUseProto")]
  public class SkillUseProto : global::ProtoBuf.IExtensible
  {
    private int _skillId;
    private long _useTime;
    private int _skillRank;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long useTime
    {
      get { return _useTime; }
      set { _useTime = value; }
    }
    /// <summary>
    /// A missing tag and an explicit 0 decode the same, so a rank of 0 cannot be told apart from an
    /// unset one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int skillRank
    {
      get { return _skillRank; }
      set { _skillRank = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
