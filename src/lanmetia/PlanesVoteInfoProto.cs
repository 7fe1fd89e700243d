/*
 * Describes one option in a vote as a protobuf-net message. It carries numbers, a name, a vote
 * count, a flag and a list of PlanesItemProto entries, and PlanesVoteProto gathers these in its
 * planes list. Fields are written by their tag numbers 1 to 9, so the tags, not the property names
 * or their order, must stay fixed for old and new readers to agree.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"PlanesVoteInfoProto")]
    public class PlanesVoteInfoProto : IExtensible
    {
        private int _planesId;
        /// <summary>
        /// Int fields here use TwosComplement, which is the plain varint form. Small positive
        /// values take one or two bytes, while a negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"planesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int planesId
        {
            get { return _planesId; }
            set { _planesId = value; }
        }

        /// <summary>
        /// The initializer matches the DefaultValue, so a name that is never assigned is not
        /// written and reads back unchanged.
        /// </summary>
        private string _planesName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"planesName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string planesName
        {
            get { return _planesName; }
            set { _planesName = value; }
        }

        private int _planesType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"planesType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int planesType
        {
            get { return _planesType; }
            set { _planesType = value; }
        }

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills it by adding each decoded
        /// item to this same instance. Callers change its contents rather than replace it. There is
        /// no IsPacked, so each item is written as its own tag-4 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlanesItemProto> _items = new global::System.Collections.Generic.List<PlanesItemProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlanesItemProto> items
        {
            get { return _items; }
        }

        private int _votes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"votes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int votes
        {
            get { return _votes; }
            set { _votes = value; }
        }

        private bool _guildTarget;
        /// <summary>
        /// A value of false matches the default and is skipped on write, so false and absent read
        /// the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"guildTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool guildTarget
        {
            get { return _guildTarget; }
            set { _guildTarget = value; }
        }

        private int _planesSquare;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"planesSquare", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int planesSquare
        {
            get { return _planesSquare; }
            set { _planesSquare = value; }
        }

        private int _guardEnemy;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"guardEnemy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int guardEnemy
        {
            get { return _guardEnemy; }
            set { _guardEnemy = value; }
        }

        private int _mainEnemy;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"mainEnemy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainEnemy
        {
            get { return _mainEnemy; }
            set { _mainEnemy = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface member. protobuf-net calls it to get the store for fields
        /// this class has no member for, and with createIfMissing true it creates that store the
        /// first time it is needed.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
