/*
 * Protobuf-net element message of five integers. It is the repeated items of ActivityNewCubeProto
 * and the single item of ActivityNewCubeResponseProto, so both carry one layout.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityNewCubeItemProto")]
    public class ActivityNewCubeItemProto : IExtensible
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
        /// needPoints, highest, showLowest and vipLimit are independent varints, and no relation
        /// among them is checked here.
        /// </summary>
        private int _needPoints;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"needPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int needPoints
        {
            get { return _needPoints; }
            set { _needPoints = value; }
        }

        private int _highest;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"highest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int highest
        {
            get { return _highest; }
            set { _highest = value; }
        }

        /// <summary>
        /// Any of these equal to 0 is dropped when writing, so a missing tag and an explicit 0 read
        /// back alike. Negative values cost ten bytes each.
        /// </summary>
        private int _showLowest;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"showLowest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int showLowest
        {
            get { return _showLowest; }
            set { _showLowest = value; }
        }

        private int _vipLimit;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"vipLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int vipLimit
        {
            get { return _vipLimit; }
            set { _vipLimit = value; }
        }

        /// <summary>
        /// Holds undeclared tags read from the wire, so a re-serialized item still carries them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
