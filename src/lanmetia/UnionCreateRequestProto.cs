/*
 * Protobuf-net request carrying a required string name at tag 1 and an optional int icon at tag 2,
 * which is omitted when 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionCreateRequestProto")]
    public class UnionCreateRequestProto : IExtensible
    {
        /// <summary>
        /// No constructor sets this, so unlike the reply's name it is null until assigned. It is
        /// written as a length-prefixed UTF-8 string.
        /// </summary>
        private string _name;
        private int _icon;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Optional: an icon of 0 is not sent.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="icon", DataFormat=DataFormat.TwosComplement)]
        public int icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
