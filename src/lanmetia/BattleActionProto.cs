/*
 * Three integers make up one protobuf-net message, and BattleRequestProto holds a list of these
 * under its action tag. Each property is read and written through its numbered tag, and a zero
 * value is left off the wire, so a reader sees zero whether the sender set it or not.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BattleActionProto")]
    public class BattleActionProto : IExtensible
    {
        private int _actionId;
        /// <summary>
        /// Tag 1, not the property name, identifies this value on the wire: renaming the property
        /// is harmless, but renumbering breaks any peer that still reads the old tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int actionId
        {
            get { return _actionId; }
            set { _actionId = value; }
        }

        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _target;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int target
        {
            get { return _target; }
            set { _target = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
