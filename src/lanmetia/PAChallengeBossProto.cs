/*
 * Describes one challenge entry as a protobuf-net message: a required grade, an optional nested
 * PeakArenaOpponentProto, and scalar fields for hasDefeated, a killer id and name, cdTime and a
 * server id. The optional scalars carry DefaultValue attributes, so protobuf-net skips writing any
 * that equal their default. A reader that finds one absent sees that same default. Tags 1 to 7
 * identify the fields on the wire and must stay stable for both ends to agree.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PAChallengeBossProto")]
    public class PAChallengeBossProto : IExtensible
    {
        private int _grade;
        private PeakArenaOpponentProto _opponent;
        private bool _hasDefeated;
        private int _killerId;
        /// <summary>
        /// Initialised to empty so that, when tag 5 is missing from the input, killerName reads
        /// back as an empty string matching its DefaultValue rather than null.
        /// </summary>
        private string _killerName = string.Empty;
        /// <summary>
        /// Stored as a 64-bit varint, so a value above int range such as 5,000,000,000 survives the
        /// round trip, unlike the int fields here.
        /// </summary>
        private long _cdTime;
        private int _serverId;
        private IExtension extensionObject;
    
        public PAChallengeBossProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        [System.ComponentModel.DefaultValue(default(PeakArenaOpponentProto))]
        [ProtoMember(2, IsRequired = false, Name=@"opponent", DataFormat = DataFormat.Default)]
        public PeakArenaOpponentProto opponent
        {
            get { return _opponent; }
            set { _opponent = value; }
        }
        [System.ComponentModel.DefaultValue((bool) false)]
        [ProtoMember(3, IsRequired = false, Name=@"hasDefeated", DataFormat = DataFormat.Default)]
        public bool hasDefeated
        {
            get { return _hasDefeated; }
            set { _hasDefeated = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(4, IsRequired = false, Name=@"killerId", DataFormat = DataFormat.TwosComplement)]
        public int killerId
        {
            get { return _killerId; }
            set { _killerId = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name=@"killerName", DataFormat = DataFormat.Default)]
        public string killerName
        {
            get { return _killerName; }
            set { _killerName = value; }
        }
        [System.ComponentModel.DefaultValue((long) 0)]
        [ProtoMember(6, IsRequired = false, Name=@"cdTime", DataFormat = DataFormat.TwosComplement)]
        public long cdTime
        {
            get { return _cdTime; }
            set { _cdTime = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(7, IsRequired = false, Name=@"serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
