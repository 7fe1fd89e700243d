/*
 * Carries a result code, an optional blessTime, a repeated list of ItemProto rewards and an
 * optional nested GoddessDetailProto. protobuf-net writes result every time, skips blessTime when
 * it is 0 and skips newGoddessInfo when it is null. Each reward goes out as its own
 * length-delimited tag-3 entry.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BlessResponseProto")]
  public class BlessResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private int _blessTime;
    /// <summary>
    /// Get-only and created once, so the list is never null; protobuf-net fills it in place by
    /// appending, which means merging a second payload into the same instance adds to the rewards
    /// already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.ItemProto> _rewards = new global::System.Collections.Generic.List<lanmetia.ItemProto>();
    /// <summary>
    /// A null value is not written, and a reader that finds no tag 4 leaves it null, so consumers
    /// must check it before use.
    /// </summary>
    private lanmetia.GoddessDetailProto _newGoddessInfo = null;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"blessTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int blessTime
    {
      get { return _blessTime; }
      set { _blessTime = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.ItemProto> rewards
    {
      get { return _rewards; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"newGoddessInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(lanmetia.GoddessDetailProto))]
    public lanmetia.GoddessDetailProto newGoddessInfo
    {
      get { return _newGoddessInfo; }
      set { _newGoddessInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
