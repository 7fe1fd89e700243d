/*
 * Defines a message with a repeated list of ActivitySeckillItemProto, a mainId and start and end
 * times held as strings. The times are carried as text exactly as sent; nothing here parses or
 * checks them. No field is required, and unknown tags are kept in the extension object.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ActivitySeckillProto"), System.Serializable]
    public class ActivitySeckillProto : IExtensible
    {
        /// <summary>
        /// The readonly list is filled in place by the serializer and never becomes null.
        /// </summary>
        private readonly List<ActivitySeckillItemProto> _items = new List<ActivitySeckillItemProto>();
        private int _mainId;
        /// <summary>
        /// Both time strings start as string.Empty to match DefaultValue(""), so an unsent time
        /// reads as empty, not null.
        /// </summary>
        private string _endTime = string.Empty;
        private string _startTime = string.Empty;

        private IExtension extensionObject;

        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<ActivitySeckillItemProto> items
        {
            get
            {
                return this._items;
            }
        }

        /// <summary>
        /// A value of 0 is omitted.
        /// </summary>
        [System.ComponentModel.DefaultValue(0), ProtoMember(2, IsRequired=false, Name="mainId", DataFormat=DataFormat.TwosComplement)]
        public int mainId
        {
            get
            {
                return this._mainId;
            }
            set
            {
                this._mainId = value;
            }
        }

        /// <summary>
        /// Tag 3 even though it is declared before startTime at tag 4; an empty string is not
        /// written.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), ProtoMember(3, IsRequired=false, Name="endTime", DataFormat=DataFormat.Default)]
        public string endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        /// <summary>
        /// An empty string is omitted on write.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), ProtoMember(4, IsRequired=false, Name="startTime", DataFormat=DataFormat.Default)]
        public string startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        /// <summary>
        /// Lazily creates the unknown-field store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
