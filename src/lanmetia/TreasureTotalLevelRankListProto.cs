/*
 * Wraps a rank type and a list of TreasureTotalLevelRankInfoProto rows as one protobuf message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureTotalLevelRankListProto")]
    public class TreasureTotalLevelRankListProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so the rank type is written even when it is 0.
        /// </summary>
        private int _rankType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        /// <summary>
        /// Get-only and created up front, so list is never null; rows keep the order they were
        /// added in, each written under tag 2 as a nested message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.TreasureTotalLevelRankInfoProto> _list = new global::System.Collections.Generic.List<lanmetia.TreasureTotalLevelRankInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.TreasureTotalLevelRankInfoProto> list
        {
            get { return _list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
