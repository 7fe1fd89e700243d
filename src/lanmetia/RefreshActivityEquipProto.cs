/*
 * Returns a result code, a diamond amount and a list of ItemProto entries for an activity
 * equipment refresh. Deserialization appends one ItemProto to the getter-only list for each tag-3
 * entry, so decoding twice into the same instance doubles the list.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RefreshActivityEquipProto")]
    public class RefreshActivityEquipProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _diamond;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// Each item is a nested message under tag 3. A refresh with no items sends no tag 3 and
        /// leaves the list empty, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _item = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> item
        {
            get { return _item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
