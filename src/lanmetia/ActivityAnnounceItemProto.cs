/*
 * Carries one announced activity as a protobuf-net message: a varint id under tag 1, and three
 * text fields, endTime, startTime and activityRemark, under tags 2 to 4.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityAnnounceItemProto")]
    public class ActivityAnnounceItemProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// endTime takes tag 2 and startTime tag 3, the reverse of ActivityDialItemProto and
        /// ActivityCubeItemProto. The tag, not the position in the class, decides which value is
        /// which, so the two tags must stay paired with their own fields when this class is edited.
        /// </summary>
        private string _endTime = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// The declared default matches the initial value, so an unchanged startTime is left off
        /// the wire. A message without tag 3 reads back with that same initial value, not null.
        /// </summary>
        private string _startTime = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private string _activityRemark = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"activityRemark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string activityRemark
        {
            get { return _activityRemark; }
            set { _activityRemark = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
