/*
 * Has a required integer id and seven optional fields: three strings, an integer and three
 * doubles. Each optional field starts at the value named in its DefaultValue attribute.
 * protobuf-net therefore omits a field while it is unchanged, and a reader that finds it absent
 * sees that same value. None of the fields depend on one another.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="TimesInfoProto")]
    public class TimesInfoProto : IExtensible
    {
        private int _id;
        /// <summary>
        /// The string is initialized to string.Empty to match DefaultValue(""). An empty name is
        /// skipped on write, and a fresh instance returns empty instead of null, though the setter
        /// accepts null.
        /// </summary>
        private string _name = string.Empty;
        private string _tab = string.Empty;
        private string _desc = string.Empty;
        /// <summary>
        /// leftDay defaults to 0, and only a nonzero value is serialized, so an explicit 0 and a
        /// missing field read back alike.
        /// </summary>
        private int _leftDay = default(int);
        /// <summary>
        /// The three doubles default to 0.0 and are omitted at that value. Nothing here relates
        /// rate1, rate2 and rate3 to each other or limits their range.
        /// </summary>
        private double _rate1 = default(double);
        private double _rate2 = default(double);
        private double _rate3 = default(double);
        private IExtension extensionObject;

        public TimesInfoProto() {}
        
        /// <summary>
        /// Tag 1 is the only required member, so even a zero id is always emitted. With every other
        /// field at its default and no extension data, the whole message is the two bytes 0x08
        /// 0x00.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="tab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string tab
        {
            get { return _tab; }
            set { _tab = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name="leftDay", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int leftDay
        {
            get { return _leftDay; }
            set { _leftDay = value; }
        }
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name="rate1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(double))]
        public double rate1
        {
            get { return _rate1; }
            set { _rate1 = value; }
        }
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name="rate2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(double))]
        public double rate2
        {
            get { return _rate2; }
            set { _rate2 = value; }
        }
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name="rate3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(double))]
        public double rate3
        {
            get { return _rate3; }
            set { _rate3 = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
