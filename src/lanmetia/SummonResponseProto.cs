/*
 * Has the same shape as ActivateResponseProto. A result int is always written. A goddessId under
 * tag 2 is omitted by protobuf-net when it is 0 and restored as 0 when absent.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SummonResponseProto")]
  public class SummonResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private int _goddessId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goddessId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int goddessId
    {
      get { return _goddessId; }
      set { _goddessId = value; }
    }
    /// <summary>
    /// Created only on demand by GetExtensionObject, so messages without unknown tags carry no
    /// extension storage; unknown fields are kept here and written back on reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

}
