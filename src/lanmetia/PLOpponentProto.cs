/*
 * Describes one opponent: a required server id and optional player id, name, points string, grade,
 * VIP level and reborn count. Every optional integer defaults to 0 and every optional string to
 * empty. A value equal to its default is left off the wire and restored from the initializer when
 * read.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLOpponentProto")]
    public class PLOpponentProto : IExtensible
    {
        /// <summary>
        /// Required, so the server id is written even when 0.
        /// </summary>
        private int _serverId;
        [ProtoMember(1, IsRequired = true, Name = "serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        /// <summary>
        /// Optional. A player id of 0 is not sent and reads back as 0.
        /// </summary>
        private int _playerId = default(int);
        [ProtoMember(2, IsRequired = false, Name = "playerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerId
        {
          get { return _playerId; }
          set { _playerId = value; }
        }
        private string _playerName = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = "playerName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string playerName
        {
          get { return _playerName; }
          set { _playerName = value; }
        }
        /// <summary>
        /// Points are a string field here, as in the guild messages. An empty value is omitted.
        /// </summary>
        private string _points = string.Empty;
        [ProtoMember(4, IsRequired = false, Name = "points", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string points
        {
          get { return _points; }
          set { _points = value; }
        }
        /// <summary>
        /// Grade, vipLv and reborns all use zero defaults. Each is dropped from the message when 0,
        /// and a reader sees 0 whether it was sent or not.
        /// </summary>
        private int _grade = default(int);
        [ProtoMember(5, IsRequired = false, Name = "grade", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int grade
        {
          get { return _grade; }
          set { _grade = value; }
        }
        private int _vipLv = default(int);
        [ProtoMember(6, IsRequired = false, Name = "vipLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLv
        {
          get { return _vipLv; }
          set { _vipLv = value; }
        }
        private int _reborns = default(int);
        [ProtoMember(7, IsRequired = false, Name = "reborns", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int reborns
        {
          get { return _reborns; }
          set { _reborns = value; }
        }
        /// <summary>
        /// Keeps unknown fields across a read-then-write round trip. It is created on first request
        /// when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
