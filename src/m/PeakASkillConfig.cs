/*
 * Holds one skill row as a protobuf-net message of eight required members at tags 1 to 8: integer
 * IDs and ranks, two strings, a use probability, a float multiplier and a type code. The
 * properties store values without bounds checks, so UseProbability, for example, can arrive
 * negative or above any intended maximum. ParticleID and SkillType are bare ints, and nothing in
 * this type links them to other records. Unknown tags are kept in the extension object.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="PeakASkillConfig")]
    [System.Serializable]
    public class PeakASkillConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _SkillName;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SkillName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SkillName {
            get { return _SkillName; }
            set { _SkillName = value; }
        }

        private int _ParticleID;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ParticleID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ParticleID {
            get { return _ParticleID; }
            set { _ParticleID = value; }
        }

        private int _Rank;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Rank {
            get { return _Rank; }
            set { _Rank = value; }
        }

        private string _SkillDescription;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SkillDescription", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SkillDescription {
            get { return _SkillDescription; }
            set { _SkillDescription = value; }
        }

        private int _UseProbability;
        /// <summary>
        /// UseProbability is an integer, not a fraction; nothing here converts it into a chance.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"UseProbability", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int UseProbability {
            get { return _UseProbability; }
            set { _UseProbability = value; }
        }

        private float _SacrificeMultiplier;
        /// <summary>
        /// The key is (7&lt;&lt;3)|5 = 0x3D, followed by the four little-endian bytes of the IEEE
        /// single.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"SacrificeMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float SacrificeMultiplier {
            get { return _SacrificeMultiplier; }
            set { _SacrificeMultiplier = value; }
        }

        private int _SkillType;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"SkillType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillType {
            get { return _SkillType; }
            set { _SkillType = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
