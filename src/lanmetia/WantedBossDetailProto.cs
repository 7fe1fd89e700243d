/*
 * Message describing one boss instance: a required instId followed by sixteen optional fields for
 * ids, level, quality, difficulty, health, a long time value, names and flags. It is the element
 * type of the wantedInfo list in WantedRefreshResponseProto and the bossListInfo payload of
 * BossInfoChangeProto, so a change to its tags affects both messages. protobuf-net writes instId
 * always and every other field only when it differs from its declared default. A receiver
 * therefore sees 0, false or an empty string for anything the sender left unset.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBossDetailProto")]
    public class WantedBossDetailProto : global::ProtoBuf.IExtensible
    {
        private int _instId;
        /// <summary>
        /// Required tag 1, written for every instance even when instId is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private int _bossId;
        /// <summary>
        /// bossId and level default to 0 and are omitted when 0, so 0 doubles as "not sent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private double _initHP;
        /// <summary>
        /// initHP and curHP are doubles with a default of 0.0. Alongside them, initHPBig and
        /// curHPBig hold same-named values as strings, and nothing in the class keeps the two forms
        /// in step.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"initHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double initHP
        {
            get { return _initHP; }
            set { _initHP = value; }
        }
        private double _curHP;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double curHP
        {
            get { return _curHP; }
            set { _curHP = value; }
        }
        private long _escapeTime;
        /// <summary>
        /// A long passed through unchanged with no conversion here. A zero value is omitted and
        /// decodes as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"escapeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long escapeTime
        {
            get { return _escapeTime; }
            set { _escapeTime = value; }
        }
        private int _quality;
        /// <summary>
        /// quality is an int with default 0 and no range check in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private string _finderName = string.Empty;
        /// <summary>
        /// finderName and killerName start as empty strings, so they are not null after
        /// construction. An empty name is not written to the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"finderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string finderName
        {
            get { return _finderName; }
            set { _finderName = value; }
        }
        private bool _isAttend;
        /// <summary>
        /// isAttend and hasShare default to false, so only true values are written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isAttend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isAttend
        {
            get { return _isAttend; }
            set { _isAttend = value; }
        }
        private string _killerName = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"killerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string killerName
        {
            get { return _killerName; }
            set { _killerName = value; }
        }
        private int _killerId;
        /// <summary>
        /// killerId and finderId (tag 13) default to 0 and are omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"killerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killerId
        {
            get { return _killerId; }
            set { _killerId = value; }
        }
        private bool _hasShare;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hasShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool hasShare
        {
            get { return _hasShare; }
            set { _hasShare = value; }
        }
        private int _finderId;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int finderId
        {
            get { return _finderId; }
            set { _finderId = value; }
        }
        private int _difficulty;
        /// <summary>
        /// difficulty and multiValue, at tags 14 and 15, are plain ints passed through unchanged. A
        /// zero value is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        private int _multiValue;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"multiValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int multiValue
        {
            get { return _multiValue; }
            set { _multiValue = value; }
        }
        private string _initHPBig = string.Empty;
        /// <summary>
        /// initHPBig and curHPBig are written only when non-empty. A receiver that relies on them
        /// gets an empty string whenever the sender filled only the double fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"initHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string initHPBig
        {
            get { return _initHPBig; }
            set { _initHPBig = value; }
        }
        private string _curHPBig = string.Empty;
        /// <summary>
        /// Tag 17 is the highest in use. A new field needs an unused tag so that it does not clash
        /// with existing ones.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string curHPBig
        {
            get { return _curHPBig; }
            set { _curHPBig = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Stores fields with unknown tags so they round-trip through decoding and encoding.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
