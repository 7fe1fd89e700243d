/*
 * Carries one cube entry as a protobuf-net message: six varint integers (id, consume, lowest,
 * highest, showLowest, vipLimit) and the start and end times as text. Tags run from 1 to 8, with
 * the two times at 6 and 7, between showLowest and vipLimit. The wire order therefore follows the
 * tags, not any grouping of the fields by type.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityCubeItemProto")]
    public class ActivityCubeItemProto : IExtensible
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
        /// consume, lowest, highest and showLowest share one rule. Each is written only when
        /// nonzero and reads back as 0 when absent, so a reader cannot tell a 0 that was sent from
        /// a field that was left out.
        /// </summary>
        private int _consume;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int consume
        {
            get { return _consume; }
            set { _consume = value; }
        }

        private int _lowest;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lowest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lowest
        {
            get { return _lowest; }
            set { _lowest = value; }
        }

        private int _highest;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"highest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int highest
        {
            get { return _highest; }
            set { _highest = value; }
        }

        private int _showLowest;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"showLowest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int showLowest
        {
            get { return _showLowest; }
            set { _showLowest = value; }
        }

        /// <summary>
        /// A text field is length-delimited. A startTime under tag 6 is written as key byte 0x32,
        /// then its UTF-8 byte length as a varint, then the bytes, so a ten-character ASCII value
        /// takes 12 bytes.
        /// </summary>
        private string _startTime = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private string _endTime = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// vipLimit takes tag 8, after the times. As a TwosComplement int, a negative value costs
        /// ten bytes on the wire, while 0 costs none.
        /// </summary>
        private int _vipLimit;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"vipLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int vipLimit
        {
            get { return _vipLimit; }
            set { _vipLimit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
