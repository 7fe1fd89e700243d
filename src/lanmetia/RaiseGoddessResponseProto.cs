/*
 * Couples a required int result with an optional nested OwnGoddessDetailProto. The nested message
 * is written as a length-delimited tag-2 field when it is non-null and left out otherwise. Readers
 * may therefore see goddess == null.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RaiseGoddessResponseProto")]
  public class RaiseGoddessResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private lanmetia.OwnGoddessDetailProto _goddess = null;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Deserializing into an existing instance merges incoming tag-2 data into the goddess object
    /// already held instead of replacing it, following protobuf merge rules for nested messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goddess", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(lanmetia.OwnGoddessDetailProto))]
    public lanmetia.OwnGoddessDetailProto goddess
    {
      get { return _goddess; }
      set { _goddess = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
