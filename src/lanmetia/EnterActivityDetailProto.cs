/*
 * Describes one activity entry for protobuf-net: its id, icon, title, type and label text. Every
 * field is optional, so each is omitted when it equals its declared default of 0 or an empty
 * string. A message missing a field reads back with that same default.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EnterActivityDetailProto")]
    public class EnterActivityDetailProto : IExtensible
    {
        /// <summary>
        /// Because 0 is the default, an activity id of 0 is never written and cannot be told apart
        /// from an absent id.
        /// </summary>
        private int _mainId;
        /// <summary>
        /// 活动id
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }
        /// <summary>
        /// Initialized to empty to agree with its default of ""; without that, a fresh instance
        /// would hold null while the serializer treats "" as the unset value.
        /// </summary>
        private string _activityIcon = string.Empty;
        /// <summary>
        /// 活动图标
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"activityIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string activityIcon
        {
            get { return _activityIcon; }
            set { _activityIcon = value; }
        }
        private string _activityTitle = string.Empty;
        /// <summary>
        /// 活动标题
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"activityTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string activityTitle
        {
            get { return _activityTitle; }
            set { _activityTitle = value; }
        }

        /// <summary>
        /// A type of 0 is likewise left off the wire.
        /// </summary>
        private int _activityType;
        /// <summary>
        /// 活动类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int activityType
        {
            get { return _activityType; }
            set { _activityType = value; }
        }
        /// <summary>
        /// Plain text; the class does not limit its length or content.
        /// </summary>
        private string _activityRemark = string.Empty;
        /// <summary>
        /// 活动描述标签（主城功能按钮用）
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"activityRemark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string activityRemark
        {
            get { return _activityRemark; }
            set { _activityRemark = value; }
        }

        /// <summary>
        /// Keeps unrecognized tags so that a re-serialized instance still carries them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
