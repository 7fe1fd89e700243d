/*
 * Holds signMonth, signNum and lastSignDay plus a detail list of ContSignDetailProto entries. The
 * scalar fields default to zero and are omitted while zero. The detail list is read-only and is
 * appended to during a read.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ContSignProto")]
    public class ContSignProto : IExtensible
    {
        private int _signMonth;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"signMonth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int signMonth
        {
            get { return _signMonth; }
            set { _signMonth = value; }
        }

        /// <summary>
        /// signNum is a separate field and is not derived from detail.Count, so the two differ
        /// whenever the sender sets them that way.
        /// </summary>
        private int _signNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"signNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int signNum
        {
            get { return _signNum; }
            set { _signNum = value; }
        }

        private int _lastSignDay;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastSignDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lastSignDay
        {
            get { return _lastSignDay; }
            set { _lastSignDay = value; }
        }

        /// <summary>
        /// Each ContSignDetailProto carries its own reward list, so this message nests three levels
        /// deep: ContSignProto, then detail, then reward.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ContSignDetailProto> _detail = new global::System.Collections.Generic.List<ContSignDetailProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ContSignDetailProto> detail
        {
            get { return _detail; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
