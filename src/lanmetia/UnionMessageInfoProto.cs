/*
 * Protobuf-net record of one message entry: a required int type at tag 1, an optional string info
 * at tag 2, and an optional long time at tag 3. UnionProto keeps a list of these under its info
 * field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionMessageInfoProto")]
    public class UnionMessageInfoProto : IExtensible
    {
        private int _type;
        private string _info;
        private long _time;
        private IExtension extensionObject;

        /// <summary>
        /// info starts as "", so it is never null on a new or decoded entry that lacks tag 2.
        /// </summary>
        public UnionMessageInfoProto()
        {
            this._info = string.Empty;
        }

        /// <summary>
        /// Required, so a type of 0 is still sent (as 08 00), unlike the optional fields that
        /// vanish at 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="info", DataFormat=DataFormat.Default)]
        public string info
        {
            get
            {
                return this._info;
            }
            set
            {
                this._info = value;
            }
        }

        /// <summary>
        /// A time of 0 is not written; any non-zero value goes out as a long varint.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public long time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
