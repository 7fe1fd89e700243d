/*
 * Describes one achievement as a protobuf-net message: identity and text, progress against a
 * target, completion and claim flags, an optional reward and links to a next stage. Progress and
 * target each travel twice, as a double under tags 4 and 5 and as a string under tags 13 and 14.
 * The string pair is optional and omitted when empty. Required members are written on every
 * serialize, optional ones only when they differ from their declared defaults, and unknown fields
 * are kept in the extension store.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"AchievementItemProto")]
    public class AchievementItemProto : IExtensible
    {
        /// <summary>
        /// Tag numbers, not declaration order, identify each field on the wire, so renumbering any
        /// member breaks exchange with peers built on the same schema.
        /// </summary>
        private int _id;
        /// <summary>
        /// 成就id
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// This required string has no initializer, so it starts out null until a value is assigned
        /// or deserialized, unlike the optional strings below that start as empty.
        /// </summary>
        private string _title;
        /// <summary>
        /// 标题
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"title", DataFormat = ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        
        private string _desc;
        /// <summary>
        /// 描述
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"desc", DataFormat = ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        
        private double _currentNum;
        /// <summary>
        /// 当前值
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"currentNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public double currentNum
		{
            get { return _currentNum; }
            set { _currentNum = value; }
        }
        /// <summary>
        /// Initialized to empty to match its default of "", so a fresh instance omits field 13 and
        /// a message lacking it reads back as empty rather than null.
        /// </summary>
        private string _currentNumBig = string.Empty;
        /// <summary>
        /// 当前值 大整数
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"currentNumBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string currentNumBig
        {
            get { return _currentNumBig; }
            set { _currentNumBig = value; }
        }
        private double _maxNum;
        /// <summary>
        /// 目标值
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"maxNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public double maxNum
		{
            get { return _maxNum; }
            set { _maxNum = value; }
        }
        private string _maxNumBig = string.Empty;
        /// <summary>
        /// 目标值 大整数
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"maxNumBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string maxNumBig
        {
            get { return _maxNumBig; }
            set { _maxNumBig = value; }
        }
        private int _type;
        /// <summary>
        /// 目标值类型
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
		{
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Both flags are required, so false is written explicitly rather than left out.
        /// </summary>
        private bool _achieved;
        /// <summary>
        /// 是否达成
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"achieved", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool achieved
		{
            get { return _achieved; }
            set { _achieved = value; }
        }
        private bool _gotten;
        /// <summary>
        /// 是否已领取
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"gotten", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool gotten
		{
            get { return _gotten; }
            set { _gotten = value; }
        }
        /// <summary>
        /// Null unless field 9 was present or a value was assigned; serialization skips it when
        /// null.
        /// </summary>
        private RewardProto _reward;
        /// <summary>
        /// 奖励
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        
        /// <summary>
        /// An id of 0 equals the default and is not written, so on reading, 0 and an absent field
        /// look the same.
        /// </summary>
        private int _nextId;
        /// <summary>
        /// 下阶段成就id
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"nextId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextId
        {
            get { return _nextId; }
            set { _nextId = value; }
        }
        
        private int _icon;
        /// <summary>
        /// 成就图标
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        
        /// <summary>
        /// Same rule as nextId: false is omitted, so only true appears on the wire.
        /// </summary>
        private bool _isRoot;
        /// <summary>
        /// 是否根节点成就
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"isRoot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isRoot
        {
            get { return _isRoot; }
            set { _isRoot = value; }
        }
        
        /// <summary>
        /// Holds fields from the wire that this class does not map; it is created on first request
        /// when createIfMissing is true, so those fields can be written back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
