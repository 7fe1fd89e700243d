/*
 * Packs one player's arena record for protobuf-net: a required server id, then optional points,
 * player id, a nested PeakArenaOpponentProto, grade, isMale, reborns, a string pointsBig, vipLv
 * and an oppServId and oppId pair. Each optional member is omitted from the encoded bytes while it
 * matches its DefaultValue. Decoded messages keep any unknown tags in the extension buffer.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PAServ2ManagerProto")]
    public class PAServ2ManagerProto : IExtensible
    {
        private int _serverId;
        /// <summary>
        /// points is an int capped at 2,147,483,647, while pointsBig is a separate string under tag
        /// 8. Nothing here converts between them, so a sender fills each on its own.
        /// </summary>
        private int _points;
        private int _playerId;
        /// <summary>
        /// A null playerInfo is skipped during serialization. When set, it is encoded as a nested
        /// length-prefixed message holding its own required playerInfo and two lists.
        /// </summary>
        private PeakArenaOpponentProto _playerInfo;
        private int _grade;
        private bool _isMale;
        private int _reborns;
        /// <summary>
        /// Starts as empty so that an absent tag 8 decodes to the empty string its DefaultValue
        /// declares, not null.
        /// </summary>
        private string _pointsBig = string.Empty;
        private int _vipLv;
        /// <summary>
        /// oppServId and oppId are separate optional ints. When both are 0 neither appears on the
        /// wire, which a reader cannot tell apart from the pair never being set.
        /// </summary>
        private int _oppServId;
        private int _oppId;
        private IExtension extensionObject;
    
        public PAServ2ManagerProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(2, IsRequired = false, Name=@"points", DataFormat = DataFormat.TwosComplement)]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        [System.ComponentModel.DefaultValue(default(PeakArenaOpponentProto))]
        [ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = DataFormat.Default)]
        public PeakArenaOpponentProto playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(5, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        [System.ComponentModel.DefaultValue((bool) false)]
        [ProtoMember(6, IsRequired = false, Name=@"isMale", DataFormat = DataFormat.Default)]
        public bool isMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(7, IsRequired = false, Name=@"reborns", DataFormat = DataFormat.TwosComplement)]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name=@"pointsBig", DataFormat = DataFormat.Default)]
        public string pointsBig
        {
            get { return _pointsBig; }
            set { _pointsBig = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(9, IsRequired = false, Name=@"vipLv", DataFormat = DataFormat.TwosComplement)]
        public int vipLv
        {
            get { return _vipLv; }
            set { _vipLv = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(10, IsRequired = false, Name=@"oppServId", DataFormat = DataFormat.TwosComplement)]
        public int oppServId
        {
            get { return _oppServId; }
            set { _oppServId = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(11, IsRequired = false, Name=@"oppId", DataFormat = DataFormat.TwosComplement)]
        public int oppId
        {
            get { return _oppId; }
            set { _oppId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
