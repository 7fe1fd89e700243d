/*
 * Carries a required result code and an optional SkillInfoProto, the same nested type that
 * EndBattleSkillRequestProto sends. skillInfo stays null when the sender leaves it out, so callers
 * must check it before reading detail or timing values.
 */
using ProtoBuf;
using System.ComponentModel;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EndBattleSkillResponseProto")]
    public class EndBattleSkillResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private SkillInfoProto _skillInfo;
    /// <summary>
    /// Required, so a code of 0 is written like any other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SkillInfoProto skillInfo
    {
      get { return _skillInfo; }
      set { _skillInfo = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
