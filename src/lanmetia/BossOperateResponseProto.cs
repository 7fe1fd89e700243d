/*
 * Response message carrying an integer result, an instanId, a repeated list of ItemProto rewards
 * and the isAuto flag. protobuf-net maps each property to its numbered tag. Only result is written
 * unconditionally. The other fields appear only when they differ from their defaults, and the list
 * appears only when it holds items.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BossOperateResponseProto")]
    public class BossOperateResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;

        /// <summary>
        /// Required, so tag 1 is emitted even when result is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _instanId;

        /// <summary>
        /// Spelled instanId, unlike instId in the request. Only the tag number 2 must match the
        /// other side, not the property name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"instanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instanId
        {
            get { return _instanId; }
            set { _instanId = value; }
        }
        /// <summary>
        /// Readonly and created at construction, so reward is never null. Callers add items to it
        /// rather than replace it, and decoding adds each tag 3 entry to this same list. An empty
        /// list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();

        [global::ProtoBuf.ProtoMember(3, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> reward
        {
            get { return _reward; }
        }

        private bool _isAuto;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isAuto
        {
            get { return _isAuto; }
            set { _isAuto = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
