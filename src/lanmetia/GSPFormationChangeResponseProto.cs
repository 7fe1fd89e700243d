/*
 * Response message pairing a required result code with the same repeated RetinueFormationProto
 * list that GSPFormationChangeRequestProto uses, so formation entries pass between the two without
 * conversion. The code is written even when 0. The list is never null and is filled by appending.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSPFormationChangeResponseProto")]
  public class GSPFormationChangeResponseProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private readonly List<RetinueFormationProto> _retinueFormation = new List<RetinueFormationProto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RetinueFormationProto> retinueFormation
    {
      get { return _retinueFormation; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
