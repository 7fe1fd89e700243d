/*
 * Defines a protobuf-net message that ties a required integer id to an optional StationedProto
 * record. The PVE station reply in PVEStationResponseProto.cs carries a list of these.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerStationInfoProto")]
    public class PlayerStationInfoProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private StationedProto _station = null;
        /// <summary>
        /// The optional nested message is null when tag 2 is absent and is skipped on write when
        /// null, so callers must null-check station.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"station", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public StationedProto station
        {
            get { return _station; }
            set { _station = value; }
        }
        /// <summary>
        /// Holds tags this class does not map, so that a read followed by a write keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
