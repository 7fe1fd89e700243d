/*
 * Describes one union in full as a protobuf-net message: id, name, level, icon, recruitment and
 * notice texts, a double UnionExp, and two repeated lists of UnionMemberProto under tags 7 and 9.
 * String fields start as "" and int or double fields as zero, matching their DefaultValue
 * attributes, so those values are omitted on write. Each list entry is written as its own
 * length-delimited submessage. UnionDetailResponseProto wraps one of these under its tag 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"UnionDetailProto")]
    public class UnionDetailProto : IExtensible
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
        /// Name = "UnionName" is the schema field name, and it is kept with its capital letter. Tag
        /// 2 is what is actually written.
        /// </summary>
        private string _UnionName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UnionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string UnionName
        {
            get { return _UnionName; }
            set { _UnionName = value; }
        }

        private int _UnionLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"UnionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int UnionLevel
        {
            get { return _UnionLevel; }
            set { _UnionLevel = value; }
        }

        private int _UnionIcon;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"UnionIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int UnionIcon
        {
            get { return _UnionIcon; }
            set { _UnionIcon = value; }
        }

        /// <summary>
        /// Both recruitment and notice default to "", so an empty text is not sent and comes back
        /// as "" rather than null.
        /// </summary>
        private string _recruitment = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"recruitment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string recruitment
        {
            get { return _recruitment; }
            set { _recruitment = value; }
        }

        private string _notice = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }

        /// <summary>
        /// Read-only and never null. The serializer appends decoded members here, so reading into
        /// an instance that already has members adds to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UnionMemberProto> _members = new global::System.Collections.Generic.List<UnionMemberProto>();
        [global::ProtoBuf.ProtoMember(7, Name = @"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UnionMemberProto> members
        {
            get { return _members; }
        }

        /// <summary>
        /// UnionExp uses tag 8 here but tag 6 in UnionSummaryProto, so bytes from one message
        /// cannot be read as the other.
        /// </summary>
        private double _UnionExp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"UnionExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double UnionExp
        {
            get { return _UnionExp; }
            set { _UnionExp = value; }
        }

        /// <summary>
        /// Holds UnionMemberProto entries under tag 9, the same element type as members under tag
        /// 7. The two lists are filled and written separately, and an entry may appear in both.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UnionMemberProto> _requestIds = new global::System.Collections.Generic.List<UnionMemberProto>();
        [global::ProtoBuf.ProtoMember(9, Name = @"requestIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UnionMemberProto> requestIds
        {
            get { return _requestIds; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
