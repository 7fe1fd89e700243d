/*
 * Protobuf-net reply with a required result at tag 1, then name, icon, id and diamond at tags 2 to
 * 5, each optional and omitted when empty or zero. Its name and icon tags differ from the
 * request's tags 1 and 2, so the two types do not read each other's bytes correctly even where
 * field names match.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionCreateResponseProto")]
    public class UnionCreateResponseProto : IExtensible
    {
        private int _result;
        private string _name;
        private int _icon;
        private int _id;
        private int _diamond;
        private IExtension extensionObject;

        /// <summary>
        /// Sets name to "", so reading a reply without tag 2 yields an empty string rather than
        /// null.
        /// </summary>
        public UnionCreateResponseProto()
        {
            this._name = string.Empty;
        }

        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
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

        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="icon", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Not required: an id of 0 is not sent, so a reader cannot tell an unset id from an id of
        /// 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Plain varint int. Values up to 127 take one byte, 128 takes two (80 01), and a negative
        /// value takes ten.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="diamond", DataFormat=DataFormat.TwosComplement)]
        public int diamond
        {
            get
            {
                return this._diamond;
            }
            set
            {
                this._diamond = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
