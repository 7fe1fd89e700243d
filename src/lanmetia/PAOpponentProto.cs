/*
 * Wraps a PeakArenaOpponentProto with an instance id, server id and name, points, hasDefeated and
 * grade for transfer through protobuf-net. It is the element type of the opponent lists in
 * PAPlayerInfoProto, PARefreshOpponentProto and ServerPAPlayersProto, so changing its tags changes
 * all three payloads.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PAOpponentProto")]
    public class PAOpponentProto : IExtensible
    {
        /// <summary>
        /// Tags 1 and 2 are both required, so instanId and serverId are written even when their
        /// value is 0, unlike the optional fields below them.
        /// </summary>
        private int _instanId;
        private int _serverId;
        private string _serverName = string.Empty;
        private PeakArenaOpponentProto _opponent;
        private int _points;
        private bool _hasDefeated;
        private int _grade;
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare.
        /// GetExtensionObject hands it out lazily, creating it only when createIfMissing is true,
        /// and its contents are written back out when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;
    
        public PAOpponentProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"instanId", DataFormat = DataFormat.TwosComplement)]
        public int instanId
        {
            get { return _instanId; }
            set { _instanId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"serverName", DataFormat = DataFormat.Default)]
        public string serverName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        [System.ComponentModel.DefaultValue(default(PeakArenaOpponentProto))]
        [ProtoMember(4, IsRequired = false, Name=@"opponent", DataFormat = DataFormat.Default)]
        public PeakArenaOpponentProto opponent
        {
            get { return _opponent; }
            set { _opponent = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(5, IsRequired = false, Name=@"points", DataFormat = DataFormat.TwosComplement)]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }
        [System.ComponentModel.DefaultValue((bool) false)]
        [ProtoMember(6, IsRequired = false, Name=@"hasDefeated", DataFormat = DataFormat.Default)]
        public bool hasDefeated
        {
            get { return _hasDefeated; }
            set { _hasDefeated = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(7, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
