/*
 * Defines a protobuf-net reply with a required integer result and a repeated list of
 * PlayerStationInfoProto entries, which are declared in PlayerStationInfoProto.cs. Each entry is
 * written as its own tag 2 record.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVEStationResponseProto")]
    public class PVEStationResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Fixed list instance: deserialization appends each decoded entry in wire order, so
        /// merging into an object that already holds entries adds to them rather than replacing
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerStationInfoProto> _stationInfos = new global::System.Collections.Generic.List<PlayerStationInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"stationInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerStationInfoProto> stationInfos
        {
            get { return _stationInfos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
