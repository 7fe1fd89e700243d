/*
 * Carries a single required challenge count as a protobuf message, written even when 0.
 * WantedProto has its own optional challengeTimes at tag 6, which is not linked to this one.
 */
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WantedChallengeTimesProto")]
  public class WantedChallengeTimesProto : global::ProtoBuf.IExtensible
  {
    private int _challengeTimes;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int challengeTimes
    {
      get { return _challengeTimes; }
      set { _challengeTimes = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
