/*
 * Response message that returns a required result, an isAuto flag and a repeated list of
 * WantedBossDetailProto entries, one per tag 3 occurrence. The file has no using directives. It
 * compiles without them because every type is written with a global:: prefix.
 */
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedRefreshResponseProto")]
    public class WantedRefreshResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private bool _isAuto;
        /// <summary>
        /// A false isAuto is omitted and decodes as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isAuto
        {
            get { return _isAuto; }
            set { _isAuto = value; }
        }
        /// <summary>
        /// Readonly list created at construction, so wantedInfo is never null. protobuf-net adds
        /// each decoded entry to it. An empty list writes no tag 3 at all, so an empty list and an
        /// absent one look the same to the receiver.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WantedBossDetailProto> _wantedInfo = new global::System.Collections.Generic.List<WantedBossDetailProto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"wantedInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WantedBossDetailProto> wantedInfo
        {
            get { return _wantedInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
