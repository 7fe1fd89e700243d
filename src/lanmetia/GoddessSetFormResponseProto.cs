/*
 * Pairs an always-written int result with an optional nested OwnGoddessProto under tag 2.
 * protobuf-net skips the nested message when it is null and leaves it null on read. A payload
 * carrying only the result therefore gives goddessInfos == null.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "GoddessSetFormResponseProto")]
  public class GoddessSetFormResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private lanmetia.OwnGoddessProto _goddessInfos = null;

    /// <summary>
    /// IsRequired forces tag 1 out even when result is 0, so a reader always finds it on the wire
    /// (key 0x08, then the varint value).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goddessInfos", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(lanmetia.OwnGoddessProto))]
    public lanmetia.OwnGoddessProto goddessInfos
    {
      get { return _goddessInfos; }
      set { _goddessInfos = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
