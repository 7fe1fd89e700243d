/*
 * Protobuf message with a required result code and a repeated list of reward items. The code is
 * written even when 0, while an empty item list produces no bytes. The list has no setter, so
 * decoding appends to the instance made at construction.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FirstRewardProto")]
    public class FirstRewardProto : global::ProtoBuf.IExtensible
  {
    private int _result;
    private readonly List<ItemProto> _rewardItem = new List<ItemProto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemProto> rewardItem
    {
      get { return _rewardItem; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
