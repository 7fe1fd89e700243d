/*
 * Describes one entry in VitalityProto's items list. It holds an id, a description, integer
 * progress (currentNum against requireNum) with a unit string, finish and gotten flags, an
 * optional RewardProto and an optional icon string. Tags 1 to 7 are required and always written;
 * reward and icon are left out while null or empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="VitalityItemProto")]
    public class VitalityItemProto : IExtensible
    {
        private int _id;
        /// <summary>
        /// desc and unit start null and stay null until assigned or read; only icon is preset to
        /// string.Empty.
        /// </summary>
        private string _desc;
        private int _currentNum;
        private int _requireNum;
        private string _unit;
        private bool _finish;
        private bool _gotten;
        private RewardProto _reward = null;
        private IExtension extensionObject;
        private string _icon = string.Empty;

        public VitalityItemProto() {}
        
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
        /// Progress here is integer, unlike the double progress of SevenDaysItemProto. No check
        /// keeps currentNum at or below requireNum, and negative values encode as ten-byte varints.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name="currentNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name="requireNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int requireNum
        {
            get { return _requireNum; }
            set { _requireNum = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// finish and gotten are stored as sent. Nothing here sets finish from currentNum and
        /// requireNum, or prevents gotten from being true without finish.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool finish
        {
            get { return _finish; }
            set { _finish = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="gotten", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool gotten
        {
            get { return _gotten; }
            set { _gotten = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Tag 9 comes last, although its backing field is declared after extensionObject; field
        /// placement has no effect on the wire, which follows tag numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
