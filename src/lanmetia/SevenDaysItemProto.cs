/*
 * Describes one entry held in the lists of SevenDaysInfoProto and SevenDaysReachProto. Each entry
 * has identifiers, text, a current and maximum progress pair, two flags, an optional reward and an
 * optional integer type. Tags 1 to 9 are required, so they are always written, even when zero or
 * false. Tags 10 and 11 are skipped while they hold their defaults. The class only stores values:
 * achieved and gotten are set by whoever fills it and are not computed from the progress pair.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="SevenDaysItemProto")]
    public class SevenDaysItemProto : IExtensible
    {
        private int _id;
        private int _day;
        private int _tab;
        /// <summary>
        /// title and desc have no initializer, so they are null until assigned or read.
        /// </summary>
        private string _title;
        private string _desc;
        private double _currentNum;
        private double _maxNum;
        private bool _achieved;
        private bool _gotten;
        private RewardProto _reward = null;
        private int _type = default(int);
        private IExtension extensionObject;

        public SevenDaysItemProto() {}
        
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name="day", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name="tab", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int tab
        {
            get { return _tab; }
            set { _tab = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// No check ties currentNum to maxNum. Either can hold any double, including a value above
        /// the other.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name="currentNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public double currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name="maxNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public double maxNum
        {
            get { return _maxNum; }
            set { _maxNum = value; }
        }
        /// <summary>
        /// achieved and gotten are separate required flags. Nothing here keeps them consistent, so
        /// all four combinations can be encoded, and a false value is still written on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="achieved", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool achieved
        {
            get { return _achieved; }
            set { _achieved = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="gotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool gotten
        {
            get { return _gotten; }
            set { _gotten = value; }
        }
        /// <summary>
        /// The reward is null by default and omitted when null, so readers get null when the
        /// message carries no reward.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Tag 11 defaults to 0 and is not written at that value. A receiver sees 0 both for an
        /// explicit 0 and for a missing field.
        /// </summary>
        [ProtoBuf.ProtoMember(11, IsRequired = false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
