/*
 * Bundles the draw-count record with the list of cube entries: drawTimes is an embedded message
 * under tag 1, and items is repeated tag 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityCubeProto")]
    public class ActivityCubeProto : IExtensible
    {
        /// <summary>
        /// This nested message defaults to null. It is left off the wire when null and stays null
        /// when tag 1 is absent, so readers must check it before reading its mainId or drawTimes.
        /// </summary>
        private ActivityCubeDrawTimesProto _drawTimes;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"drawTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ActivityCubeDrawTimesProto drawTimes
        {
            get { return _drawTimes; }
            set { _drawTimes = value; }
        }

        private readonly global::System.Collections.Generic.List<ActivityCubeItemProto> _items = new global::System.Collections.Generic.List<ActivityCubeItemProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityCubeItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
