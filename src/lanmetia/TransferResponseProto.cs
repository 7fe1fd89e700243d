/*
 * Defines a protobuf-net reply that carries a required integer result and an optional curLandId,
 * both encoded as plain varints.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TransferResponseProto")]
    public class TransferResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _curLandId = default(int);
        /// <summary>
        /// curLandId defaults to zero and is left off the wire when zero, so a reader cannot tell a
        /// land id of zero from a reply that left the field out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curLandId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curLandId
        {
            get { return _curLandId; }
            set { _curLandId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
