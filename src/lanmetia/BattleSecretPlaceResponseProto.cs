/*
 * Response message for a battle: a required result code, an integer isWin, optional nested
 * messages for greateSP, battleInfo and opponent, and a repeated list of reward items. The nested
 * members default to null and are written only when set, so a reader must check each one for null
 * before using it. The reward list is never null, and protobuf-net appends decoded items to the
 * existing instance instead of replacing it.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleSecretPlaceResponseProto")]
    public class BattleSecretPlaceResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private int _isWin;
    private GreateSecretPlaceProto _greateSP;
    private ArenaBattleInfoProto _battleInfo;
    private OpponentProto _opponent;
    private readonly List<ItemProto> _curReward = new List<ItemProto>();
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// An int rather than a bool. 0 is the default and is left off the wire, so a missing tag and
    /// an explicit 0 read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int isWin
    {
      get { return _isWin; }
      set { _isWin = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"greateSP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public GreateSecretPlaceProto greateSP
    {
      get { return _greateSP; }
      set { _greateSP = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public ArenaBattleInfoProto battleInfo
    {
      get { return _battleInfo; }
      set { _battleInfo = value; }
    }
    /// <summary>
    /// Getter only: callers fill it with Add, and merging into an instance that already holds items
    /// appends to them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"curReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemProto> curReward
    {
      get { return _curReward; }
    }

    /// <summary>
    /// Tag 6 is declared after tag 5 here; wire order follows tag numbers, not where the property
    /// sits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public OpponentProto opponent
    {
      get { return _opponent; }
      set { _opponent = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
