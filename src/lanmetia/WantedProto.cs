/*
 * Gathers wanted-boss state in one protobuf message: two lists of WantedBossDetailProto, a list of
 * WantedRewardProto, a list of integers in alreadyGot, and optional damage, challenge count and
 * kill count values. All four lists are created at construction, have no setter and are filled by
 * appending during decode. They are therefore never null, and they are empty when the sender sent
 * no entries. Scalars equal to their defaults are not written.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WantedProto")]
  public class WantedProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// wanted and bossList share an element type but use separate tags 1 and 2. An entry in one is
    /// not looked up in the other.
    /// </summary>
    private readonly List<WantedBossDetailProto> _wanted = new List<WantedBossDetailProto>();
    private readonly List<WantedBossDetailProto> _bossList = new List<WantedBossDetailProto>();
    private readonly List<WantedRewardProto> _totalReward = new List<WantedRewardProto>();
    private readonly List<int> _alreadyGot = new List<int>();
    private double _damage;
    private int _challengeTimes;
    private string _damageBig = string.Empty;
    private int _killNum;
    [global::ProtoBuf.ProtoMember(1, Name=@"wanted", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<WantedBossDetailProto> wanted
    {
      get { return _wanted; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<WantedBossDetailProto> bossList
    {
      get { return _bossList; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"totalReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<WantedRewardProto> totalReward
    {
      get { return _totalReward; }
    }
    /// <summary>
    /// The member is not marked packed, so each int goes out as its own varint entry under tag 4,
    /// and list order is preserved.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"alreadyGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> alreadyGot
    {
      get { return _alreadyGot; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(double))]
    public double damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int challengeTimes
    {
      get { return _challengeTimes; }
      set { _challengeTimes = value; }
    }
    /// <summary>
    /// killNum sits at tag 7, while damageBig, declared earlier, uses tag 8. Only the tag numbers
    /// matter on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int killNum
    {
      get { return _killNum; }
      set { _killNum = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string damageBig
    {
      get { return _damageBig; }
      set { _damageBig = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
