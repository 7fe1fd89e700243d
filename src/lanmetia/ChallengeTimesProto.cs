/*
 * Wraps a repeated list of challenge entries in a protobuf message. An empty list writes nothing.
 * On read, items are appended to the list created at construction, which has no setter and is
 * never null.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChallengeTimesProto")]
  public class ChallengeTimesProto : global::ProtoBuf.IExtensible
  {
    private readonly List<ChallengeInfoProto> _challenges = new List<ChallengeInfoProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"challenges", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ChallengeInfoProto> challenges
    {
      get { return _challenges; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
