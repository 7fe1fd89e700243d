/*
 * Wraps an optional PeakLadderInfoProto with current and previous opponent server and player ids.
 * Every field is optional, so an empty instance writes no fields at all.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PeakLadderProto")]
    public class PeakLadderProto : IExtensible
    {
        /// <summary>
        /// Optional here, unlike the required-free nesting elsewhere. ladderInfo stays null when
        /// the field is absent.
        /// </summary>
        private PeakLadderInfoProto _ladderInfo = null;
        [ProtoMember(1, IsRequired = false, Name = "ladderInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PeakLadderInfoProto ladderInfo
        {
          get { return _ladderInfo; }
          set { _ladderInfo = value; }
        }
        /// <summary>
        /// The opponent server id and opponent id default to 0. Each is omitted when 0, so 0 reads
        /// the same as unsent.
        /// </summary>
        private int _opponentServId = default(int);
        [ProtoMember(2, IsRequired = false, Name = "opponentServId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int opponentServId
        {
          get { return _opponentServId; }
          set { _opponentServId = value; }
        }
        private int _opponentId = default(int);
        [ProtoMember(3, IsRequired = false, Name = "opponentId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int opponentId
        {
          get { return _opponentId; }
          set { _opponentId = value; }
        }
        /// <summary>
        /// LastOppServId and lastOppId follow the same zero-default rule as the current opponent
        /// fields.
        /// </summary>
        private int _lastOppServId = default(int);
        [ProtoMember(4, IsRequired = false, Name = "lastOppServId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lastOppServId
        {
          get { return _lastOppServId; }
          set { _lastOppServId = value; }
        }
        private int _lastOppId = default(int);
        [ProtoMember(5, IsRequired = false, Name = "lastOppId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lastOppId
        {
          get { return _lastOppId; }
          set { _lastOppId = value; }
        }
        /// <summary>
        /// Keeps fields this class does not declare, so they survive a read-then-write round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
