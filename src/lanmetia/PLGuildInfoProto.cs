/*
 * Describes a guild for protobuf-net. It holds serverId and grade as required integers, and
 * optional guild id, name, member count, level, chairman name, points, MVP entry and player id.
 * Every optional scalar has an initializer equal to its DefaultValue, so values equal to the
 * default are not sent and reappear unchanged on read. The MVP entry is a nested message that
 * stays null unless supplied. Unknown fields are kept in the extension object for round trips.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLGuildInfoProto")]
    public class PLGuildInfoProto : IExtensible
    {
        /// <summary>
        /// Required, so a serverId of 0 is still written, unlike the optional guildId that follows.
        /// </summary>
        private int _serverId;
        [ProtoMember(1, IsRequired = true, Name = "serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        /// <summary>
        /// Optional. A guildId of 0 is omitted on write and reads back as 0, so 0 and absent cannot
        /// be told apart on the receiving side.
        /// </summary>
        private int _guildId = default(int);
        [ProtoMember(2, IsRequired = false, Name = "guildId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int guildId
        {
          get { return _guildId; }
          set { _guildId = value; }
        }
        /// <summary>
        /// Required like serverId, so grade is always present on the wire.
        /// </summary>
        private int _grade;
        [ProtoMember(3, IsRequired = true, Name = "grade", DataFormat = DataFormat.TwosComplement)]
        public int grade
        {
          get { return _grade; }
          set { _grade = value; }
        }
        /// <summary>
        /// An empty name is not written, and a missing name reads back as empty rather than null.
        /// </summary>
        private string _name = string.Empty;
        [ProtoMember(4, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        private int _memberNum = default(int);
        [ProtoMember(5, IsRequired = false, Name = "memberNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int memberNum
        {
          get { return _memberNum; }
          set { _memberNum = value; }
        }
        private int _guildLv = default(int);
        [ProtoMember(6, IsRequired = false, Name = "guildLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int guildLv
        {
          get { return _guildLv; }
          set { _guildLv = value; }
        }
        private string _chairmanName = string.Empty;
        [ProtoMember(7, IsRequired = false, Name = "chairmanName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string chairmanName
        {
          get { return _chairmanName; }
          set { _chairmanName = value; }
        }
        /// <summary>
        /// Points travel as a string, not a number. Callers converting to a numeric type must parse
        /// it, and the empty default is not a valid number.
        /// </summary>
        private string _points = string.Empty;
        [ProtoMember(8, IsRequired = false, Name = "points", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string points
        {
          get { return _points; }
          set { _points = value; }
        }
        /// <summary>
        /// The nested MVP message is null by default and only written when set.
        /// </summary>
        private PLGuildMVPProto _mvpInfo = null;
        [ProtoMember(9, IsRequired = false, Name = "mvpInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PLGuildMVPProto mvpInfo
        {
          get { return _mvpInfo; }
          set { _mvpInfo = value; }
        }
        /// <summary>
        /// Optional field 10, omitted when 0.
        /// </summary>
        private int _playerId = default(int);
        [ProtoMember(10, IsRequired = false, Name = "playerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerId
        {
          get { return _playerId; }
          set { _playerId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
