/*
 * Defines two protobuf-net messages. The first is a wrapper holding a list of RetinueInfosProto
 * entries. The second is that entry, which pairs a required integer id with a list of integer
 * retinue ids. PlayerInfoProto in GuildWarResponseProto.cs also uses the entry type, so changing
 * its tags affects both messages.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RetinuesFormationsProto")]
    public class RetinuesFormationsProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Entries are appended to this fixed list on read, in wire order, and an empty list writes
        /// no tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueInfosProto> _retinueInfos = new global::System.Collections.Generic.List<RetinueInfosProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"retinueInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueInfosProto> retinueInfos
        {
            get { return _retinueInfos; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RetinueInfosProto")]
    public class RetinueInfosProto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _retinueIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Repeated int32 without IsPacked: each id is written as its own tag 2 varint. The list
        /// keeps duplicates and order exactly as they were added or read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"retinueIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> retinueIds
        {
            get { return _retinueIds; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
