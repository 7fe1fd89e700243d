using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildBossRewardBoxProto")]
    public class GuildBossRewardBoxProto : IExtensible
    {
        private int _gotPlayerId;
        /// <summary>
        /// gotPlayerId and gotPlayerName are separate fields and are not checked against each
        /// other. A gotPlayerId of 0 is omitted on write and reads back as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"gotPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int gotPlayerId
        {
            get { return _gotPlayerId; }
            set { _gotPlayerId = value; }
        }

        private ItemProto _item;
        /// <summary>
        /// item is null unless tag 2 was present or a caller set it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto item
        {
            get { return _item; }
            set { _item = value; }
        }

        private int _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The name starts as an empty string, so a fresh or unset instance returns a string rather
        /// than null, but the setter still accepts null.
        /// </summary>
        private string _gotPlayerName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gotPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string gotPlayerName
        {
            get { return _gotPlayerName; }
            set { _gotPlayerName = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
