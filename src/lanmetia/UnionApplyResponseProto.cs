/*
 * Protobuf-net reply with result, id and action ints, like the process reply but with action at
 * tag 3 and no unionId. result (tag 1) is required, while id and action are dropped from the
 * encoded bytes when they equal 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionApplyResponseProto")]
    public class UnionApplyResponseProto : IExtensible
    {
        private int _result;
        private int _id;
        private int _action;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes a plain varint. A result of 1 encodes as the single byte 01 after
        /// key 08, but a negative result such as -1 takes ten bytes.
        /// </summary>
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

        /// <summary>
        /// Optional: a reader gets 0 both when id was absent and when it was sent as 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="action", DataFormat=DataFormat.TwosComplement)]
        public int action
        {
            get
            {
                return this._action;
            }
            set
            {
                this._action = value;
            }
        }

        /// <summary>
        /// Unknown tags read from the wire are kept here and re-emitted on write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
