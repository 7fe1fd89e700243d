/*
 * Request message holding only a repeated list of RetinueFormationProto entries. Sent with an
 * empty list, it yields a message with no fields. Decoding appends entries to the list that exists
 * from construction.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GSPFormationChangeRequestProto")]
    public class GSPFormationChangeRequestProto : global::ProtoBuf.IExtensible
  {
    private readonly List<RetinueFormationProto> _retinueFormation = new List<RetinueFormationProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
