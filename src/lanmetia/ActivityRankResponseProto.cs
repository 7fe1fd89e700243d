/*
 * Protobuf-net contract for a ranking reply. A required result code and tab id are always written,
 * followed by a repeated list of entries of the same entry type the rank-list reply uses.
 */
using System;
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityRankResponseProto")]
    public class ActivityRankResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = (int)value; }
        }

        /// <summary>
        /// Required members are written even when zero, so a tab id of 0 still appears on the wire.
        /// Optional members with a zero default behave differently.
        /// </summary>
        private int _tabId; [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = (int)value; }
        }

        private readonly global::System.Collections.Generic.List<RankListResponseDetailProto> _detail = new global::System.Collections.Generic.List<RankListResponseDetailProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankListResponseDetailProto> detail
        {
            get { return _detail; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
