/*
 * Carries one altar entry as a protobuf-net message: an id, a begin and end time held as text, and
 * a flag for whether the reward was taken. Each property wraps a private field, and its
 * ProtoMember tag, not its name or its place in the class, fixes where the value sits on the wire.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityAltarItemProto")]
    public class ActivityAltarItemProto : IExtensible
    {
        /// <summary>
        /// Tag 1 is a plain varint, so id 5 is written as bytes 08 05. An id of 0 equals the
        /// declared default and nothing is written. A negative id takes ten bytes.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _beginTime = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"beginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }

        private string _endTime = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        private bool _rewardGotten;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rewardGotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool rewardGotten
        {
            get { return _rewardGotten; }
            set { _rewardGotten = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
