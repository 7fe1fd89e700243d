/*
 * Describes one entry in the lists of TimesTargetInfoProto and TimesTargetReachProto. Progress is
 * held twice: as doubles under tags 4 and 5, and as strings under tags 11 and 12. The entry also
 * has two status flags, optional peak naming and an optional RewardProto. Tags 1, 2 and 4 to 7 are
 * always written, while tag 3 and tags 8 to 12 are skipped at their defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="TimesTargetItemProto")]
    public class TimesTargetItemProto : IExtensible
    {
        private int _id;
        /// <summary>
        /// desc has no initializer and is null until set, whereas peakName, maxNumBig and
        /// currentNumBig start as string.Empty.
        /// </summary>
        private string _desc;
        private int _type = default(int);
        private double _maxNum;
        private double _currentNum;
        private bool _achieved;
        private bool _gotten;
        private string _peakName = string.Empty;
        private RewardProto _reward = null;
        private int _peakId = default(int);
        private string _maxNumBig = string.Empty;
        private string _currentNumBig = string.Empty;
        private IExtension extensionObject;

        public TimesTargetItemProto() {}
        
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// This optional tag 3 with default 0 sits between two required fields. A value of 0 is not
        /// written, so a reader cannot tell it from an absent field.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name="type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Here maxNum takes tag 4 and currentNum tag 5. This is the reverse of SevenDaysItemProto,
        /// where currentNum is 6 and maxNum is 7, so the two messages do not share a layout.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name="maxNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public double maxNum
        {
            get { return _maxNum; }
            set { _maxNum = value; }
        }
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name="currentNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public double currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }
        /// <summary>
        /// achieved and gotten are independent required flags, each always written, false included.
        /// The class does not derive achieved from the progress values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="achieved", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool achieved
        {
            get { return _achieved; }
            set { _achieved = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="gotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool gotten
        {
            get { return _gotten; }
            set { _gotten = value; }
        }
        /// <summary>
        /// peakName and peakId (tag 10) are separate optional fields left at empty and 0 when
        /// unused. Each is dropped from the output while at that default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="peakName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string peakName
        {
            get { return _peakName; }
            set { _peakName = value; }
        }
        /// <summary>
        /// The reward is null unless set, and a null reward is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name="peakId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int peakId
        {
            get { return _peakId; }
            set { _peakId = value; }
        }
        /// <summary>
        /// maxNumBig and currentNumBig are string twins of maxNum and currentNum. They default to
        /// empty and are omitted then, and no code here parses them or checks them against the
        /// double fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="maxNumBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string maxNumBig
        {
            get { return _maxNumBig; }
            set { _maxNumBig = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="currentNumBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string currentNumBig
        {
            get { return _currentNumBig; }
            set { _currentNumBig = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
