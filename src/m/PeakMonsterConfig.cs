/*
 * Holds one monster's display data as a protobuf-net message: an integer ID, name, portrait and
 * prefab strings, and a float scale, all required at tags 1 to 5. No lookup of the portrait or
 * prefab strings happens here; the type only carries them.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="PeakMonsterConfig")]
    [System.Serializable]
    public class PeakMonsterConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Portrait;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Portrait", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Portrait {
            get { return _Portrait; }
            set { _Portrait = value; }
        }

        private string _Prefab;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Prefab", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Prefab {
            get { return _Prefab; }
            set { _Prefab = value; }
        }

        private float _Scale;
        /// <summary>
        /// Scale is a 32-bit float written in fixed size; a zero scale is still written and is not
        /// rejected here.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Scale", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float Scale {
            get { return _Scale; }
            set { _Scale = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
