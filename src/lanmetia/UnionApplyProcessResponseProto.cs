/*
 * Holds a reply as a protobuf-net message with four int fields. result (tag 1) is required, so it
 * is written even when zero. id, action and unionId (tags 2 to 4) carry DefaultValue(0) and are
 * left off the wire at zero, so a reader sees 0 both for an absent field and for an explicit zero.
 * The object only carries data: callers set its properties and pass it to the serializer.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [ProtoContract(Name="UnionApplyProcessResponseProto"), Serializable]
    public class UnionApplyProcessResponseProto : IExtensible
    {
        private int _result;
        private int _id;
        private int _action;
        private int _unionId;
        private IExtension extensionObject;

        /// <summary>
        /// Declared before result but tagged 3. The wire format follows tag numbers, not member
        /// order, so renumbering breaks peers that read the older layout.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="action", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="unionId", DataFormat=DataFormat.TwosComplement)]
        public int unionId
        {
            get
            {
                return this._unionId;
            }
            set
            {
                this._unionId = value;
            }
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

        /// <summary>
        /// Keeps fields with unknown tags seen while deserializing, so they are written back out
        /// when the object is serialized again. The store is created only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
