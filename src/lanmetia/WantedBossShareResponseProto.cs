/*
 * Response message holding only a required integer result at tag 1, serialized by protobuf-net.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBossShareResponseProto")]
    public class WantedBossShareResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Because result is required, a value of 0 is still written rather than omitted, so the
        /// receiver sees tag 1 on every message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Holds fields with undeclared tags so they are carried through a re-encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
