/*
 * Carries one player's record as a protobuf message: an id, two flags, a damage figure held both
 * as a double and as a string, and a name. protobuf-net reads and writes the properties by their
 * tag numbers. Optional members equal to their DefaultValue are left off the wire, so a reader
 * sees false, 0 or an empty string for them. Tags the class does not map are kept in the extension
 * object, so they survive a read and a rewrite.
 */
using System.ComponentModel;
using ProtoBuf;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AttendPlayerProto")]
    public class AttendPlayerProto : global::ProtoBuf.IExtensible
  {
    private int _playerId;
    private bool _hasGetReward;
    private bool _isAttacked;
    private double _damage;
    private string _name = string.Empty;
    private string _damageBig = string.Empty;
    /// <summary>
    /// Required, so the id is written even when it is 0. Tag 1 is its wire identity, and
    /// renumbering it breaks exchange with peers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasGetReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool hasGetReward
    {
      get { return _hasGetReward; }
      set { _hasGetReward = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isAttacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isAttacked
    {
      get { return _isAttacked; }
      set { _isAttacked = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(double))]
    public double damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Tag 6 travels apart from damage at tag 4, and nothing here keeps the two in step, so setting
    /// one leaves the other unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string damageBig
    {
      get { return _damageBig; }
      set { _damageBig = value; }
    }
    /// <summary>
    /// protobuf-net creates this lazily, only when createIfMissing is true, so it stays null while
    /// a message carries no unmapped tags.
    /// </summary>
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
