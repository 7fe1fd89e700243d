/*
 * Identifies an activity, and optionally one of its sub-activities, as a two-field protobuf-net
 * message; the main id is required and always written.
 */
using System;
using ProtoBuf;
namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityIntValueProto")]
    public class ActivityIntValueProto : IExtensible
    {
        private int _mainId;
        /// <summary>
        /// 活动id
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }
        /// <summary>
        /// A sub-activity id of 0 equals the default and is omitted, so a sender cannot distinguish
        /// 0 from leaving the field unset.
        /// </summary>
        private int _singleId;
        /// <summary>
        /// 子活动id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"singleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int singleId
        {
            get { return _singleId; }
            set { _singleId = value; }
        }

        /// <summary>
        /// Keeps unrecognized fields so they round-trip through this object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
