/*
 * Protobuf-net reply pairing a required int result at tag 1 with an optional embedded
 * UnionSummaryProto at tag 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionSearchResponseProto")]
    public class UnionSearchResponseProto : IExtensible
    {
        private int _result;
        private UnionSummaryProto _union;
        private IExtension extensionObject;

        /// <summary>
        /// Null when no summary is sent, so a reader checks union for null whatever result holds.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(2, IsRequired=false, Name="union", DataFormat=DataFormat.Default)]
        public UnionSummaryProto union
        {
            get
            {
                return this._union;
            }
            set
            {
                this._union = value;
            }
        }

        /// <summary>
        /// Marked both required and DefaultValue(0). The required flag makes the serializer write
        /// the field even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        /// Lazily created store for fields with unknown tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
