/*
 * Carries a repeated IntIntProto list under tag 1 and an int count under tag 2. Unknown tags are
 * kept in the extension slot, and reading appends into the existing list.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityStatusProto")]
    public class ActivityStatusProto : IExtensible
    {
        /// <summary>
        /// alertActivity and alertNum are separate fields, and the class does not derive one from
        /// the other. alertNum therefore need not equal the list's Count.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _alertActivity = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"alertActivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> alertActivity
        {
            get { return _alertActivity; }
        }

        private int _alertNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"alertNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int alertNum
        {
            get { return _alertNum; }
            set { _alertNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
