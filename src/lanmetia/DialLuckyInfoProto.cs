/*
 * Defines one entry of the luckyInfo list in ActivityDialTotalInfoProto: an int threshold, a
 * player name and an int recharge value. The tags run in reverse of declaration (luckyRecharge is
 * 3 and needTotalNum is 1), and the wire follows the tags. No field is required, so an empty
 * payload gives 0, "" and 0.
 */
namespace lanmetia
{
    using ProtoBuf;

    [ProtoContract(Name="DialLuckyInfoProto"), System.Serializable]
    public class DialLuckyInfoProto : IExtensible
    {
        private int _luckyRecharge;
        /// <summary>
        /// Starts as string.Empty to match DefaultValue(""), so an unsent name is empty, not null.
        /// </summary>
        private string _luckyPlayerName = string.Empty;
        private int _needTotalNum;
        /// <summary>
        /// Keeps fields with unknown tags so they survive re-serialization.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// A value of 0 is omitted on write.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="luckyRecharge", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int luckyRecharge
        {
            get
            {
                return this._luckyRecharge;
            }
            set
            {
                this._luckyRecharge = value;
            }
        }

        /// <summary>
        /// An empty string is not written.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), ProtoMember(2, IsRequired=false, Name="luckyPlayerName", DataFormat=DataFormat.Default)]
        public string luckyPlayerName
        {
            get
            {
                return this._luckyPlayerName;
            }
            set
            {
                this._luckyPlayerName = value;
            }
        }

        /// <summary>
        /// Tag 1, written first on the wire; a value of 0 is omitted.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="needTotalNum", DataFormat=DataFormat.TwosComplement), System.ComponentModel.DefaultValue(0)]
        public int needTotalNum
        {
            get
            {
                return this._needTotalNum;
            }
            set
            {
                this._needTotalNum = value;
            }
        }

        /// <summary>
        /// Creates the unknown-field store when requested.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
