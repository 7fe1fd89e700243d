/*
 * Maps a two-int message onto protobuf-net. The result integer is written on every serialization.
 * goddessId is written only when it is nonzero. Fields with tags the class does not declare are
 * kept in a lazily created extension, so they are written back out when the message is serialized
 * again.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ActivateResponseProto")]
  public class ActivateResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private int _goddessId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Non-required with DefaultValue 0, so a goddessId of 0 is left off the wire and an absent tag
    /// 2 reads back as 0; a reader cannot tell a real 0 from a missing value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goddessId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int goddessId
    {
      get { return _goddessId; }
      set { _goddessId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
