/*
 * Carries an integer result code plus two optional nested messages, a PeakArenaInfoProto and a
 * PAChallengeBossProto, as a protobuf-net contract. Each nested message is written length-prefixed
 * under its own tag and is left out while its reference is null.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"EnterPeakArenaProto")]
    public class EnterPeakArenaProto : IExtensible
    {
        /// <summary>
        /// Tag 1 is required, so it is written even when 0. Its varint value takes one byte for 0
        /// through 127 but ten bytes for any negative result.
        /// </summary>
        private int _result;
        private PeakArenaInfoProto _paInfo;
        private PAChallengeBossProto _bossProto;
        private IExtension extensionObject;
    
        public EnterPeakArenaProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        [System.ComponentModel.DefaultValue(default(PeakArenaInfoProto))]
        [ProtoMember(2, IsRequired = false, Name=@"paInfo", DataFormat = DataFormat.Default)]
        public PeakArenaInfoProto paInfo
        {
            get { return _paInfo; }
            set { _paInfo = value; }
        }
        [System.ComponentModel.DefaultValue(default(PAChallengeBossProto))]
        [ProtoMember(3, IsRequired = false, Name=@"bossProto", DataFormat = DataFormat.Default)]
        public PAChallengeBossProto bossProto
        {
            get { return _bossProto; }
            set { _bossProto = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
