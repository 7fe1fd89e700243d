/*
 * Protobuf-net message holding a repeated ActivityNewCubeItemProto list together with integer,
 * bool, long and string scalars. ActivityNewCubeResponseProto has its own curPoints at tag 3 and a
 * single item. Nothing in these classes copies values between the two, so keeping them in step is
 * left to the code that uses them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityNewCubeProto")]
    public class ActivityNewCubeProto : IExtensible
    {
        /// <summary>
        /// Items arrive one per tag-1 entry and are appended to this readonly list in wire order.
        /// The list is never null, and an empty one adds nothing to the output.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityNewCubeItemProto> _items = new global::System.Collections.Generic.List<ActivityNewCubeItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityNewCubeItemProto> items
        {
            get { return _items; }
        }

        private int _mainId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        /// <summary>
        /// False is the declared default and is not written, so an absent tag 3 reads as false.
        /// </summary>
        private bool _canDraw;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"canDraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool canDraw
        {
            get { return _canDraw; }
            set { _canDraw = value; }
        }

        /// <summary>
        /// A long varint, unlike the string-typed startTime and endTime. A value of 0 is omitted
        /// and cannot be told apart from an absent value.
        /// </summary>
        private long _drawBeginTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"drawBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long drawBeginTime
        {
            get { return _drawBeginTime; }
            set { _drawBeginTime = value; }
        }

        private string _startTime = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// startTime and endTime are independent text fields, and their order in time is not
        /// checked.
        /// </summary>
        private string _endTime = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        private int _drawNum;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"drawNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int drawNum
        {
            get { return _drawNum; }
            set { _drawNum = value; }
        }

        /// <summary>
        /// Shares its name with ActivityNewCubeResponseProto.curPoints but is a separate field, at
        /// tag 8 here and tag 3 there.
        /// </summary>
        private int _curPoints;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"curPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curPoints
        {
            get { return _curPoints; }
            set { _curPoints = value; }
        }

        /// <summary>
        /// Unrecognised tags, such as any above 8, are stored here and written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
