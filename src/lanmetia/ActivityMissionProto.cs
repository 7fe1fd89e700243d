/*
 * Defines a protobuf-net message holding a list of mission items (field 1) and an optional integer
 * mainId (field 2), and keeps fields it does not recognize in an extension object so they survive
 * a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
  [Serializable, ProtoContract(Name = @"ActivityMissionProto")]
  public class ActivityMissionProto : IExtensible
  {
    private int _mainId = default(int);
    private IExtension extensionObject;

    /// <summary>
    /// The list is never null, so protobuf-net adds decoded items to it.
    /// </summary>
    [ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ActivityMissionItemProto> items { get; } = new List<ActivityMissionItemProto>();

    /// <summary>
    /// Because the default is 0, a mainId of 0 is left out when serialized.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mainId
    {
      get => _mainId;
      set => _mainId = value;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // The store is created only when createIfMissing is true.
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
