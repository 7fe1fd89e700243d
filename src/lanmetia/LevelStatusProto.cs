/*
 * Describes a level snapshot: a hero level as a varint at tag 1 and a repeated list of IntIntProto
 * pairs at tag 2, both read and written by protobuf-net from the attributes.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"LevelStatusProto")]
    public class LevelStatusProto : IExtensible
    {
        private int _heroLevel;
        /// <summary>
        /// A level of 0 equals the declared default, so it is omitted on the wire and is
        /// indistinguishable from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"heroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int heroLevel
        {
            get { return _heroLevel; }
            set { _heroLevel = value; }
        }

        /// <summary>
        /// Read-only list reference filled in place during decoding; with no entries, tag 2 does
        /// not appear in the output.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _cardLevels = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"cardLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> cardLevels
        {
            get { return _cardLevels; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
