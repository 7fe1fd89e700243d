#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CompetedBuildingProto")]
    public class CompetedBuildingProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Tag 1 is required, so protobuf-net writes it even when it is zero. TwosComplement
        /// encodes it as a plain varint, in which any negative code costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private WildBuildingProto _buildingInfo = null;
        /// <summary>
        /// When the optional tag 2 is null it is skipped on write, and when it is absent from input
        /// the property stays null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buildingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WildBuildingProto buildingInfo
        {
            get { return _buildingInfo; }
            set { _buildingInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
