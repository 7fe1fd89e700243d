/*
 * Defines dial totals: a required current count, an optional next threshold and a repeated list of
 * DialLuckyInfoProto entries. Wire order follows tags 1, 2, 3, so luckyInfo is written last even
 * though it is declared second. Unknown tags are kept in the extension object.
 */
namespace lanmetia
{
    using ProtoBuf;
    using System.Collections.Generic;

    [ProtoContract(Name="ActivityDialTotalInfoProto"), System.Serializable]
    public class ActivityDialTotalInfoProto : IExtensible
    {
        private int _curTotalNum;
        private readonly List<DialLuckyInfoProto> _luckyInfo = new List<DialLuckyInfoProto>();
        private int _nextNeedTotalNum;

        private IExtension extensionObject;

        /// <summary>
        /// Required: protobuf-net rejects a payload without tag 1, even one that would hold 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="curTotalNum", DataFormat=DataFormat.TwosComplement)]
        public int curTotalNum
        {
            get
            {
                return this._curTotalNum;
            }
            set
            {
                this._curTotalNum = value;
            }
        }

        /// <summary>
        /// The getter-only readonly list is filled in place by the serializer, so it is never null
        /// and appends on repeated deserialization.
        /// </summary>
        [ProtoMember(3, Name="luckyInfo", DataFormat=DataFormat.Default)]
        public List<DialLuckyInfoProto> luckyInfo
        {
            get
            {
                return this._luckyInfo;
            }
        }

        /// <summary>
        /// A value of 0 is omitted, so a reader sees 0 both when the sender sent 0 and when it sent
        /// nothing.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="nextNeedTotalNum", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int nextNeedTotalNum
        {
            get
            {
                return this._nextNeedTotalNum;
            }
            set
            {
                this._nextNeedTotalNum = value;
            }
        }

        /// <summary>
        /// Creates the unknown-field store when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
