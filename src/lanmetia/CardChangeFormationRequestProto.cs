/*
 * Carries one nested FormationProto as field 1 of a protobuf-net message. An extension slot keeps
 * any fields this class does not declare, so they survive a read followed by a write.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardChangeFormationRequestProto")]
    public class CardChangeFormationRequestProto : IExtensible
    {
        private FormationProto _newformation;
        /// <summary>
        /// The default is null. With a null value protobuf-net writes no field 1, and a reader gets
        /// null whenever field 1 is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"newformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public FormationProto newformation
        {
            get { return _newformation; }
            set { _newformation = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
