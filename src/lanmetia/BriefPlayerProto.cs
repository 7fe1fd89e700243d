/*
 * Describes one player as a flat protobuf-net message of twelve scalar fields, numbered 1 to 12:
 * ints, bools, two strings, a long and a double. Instances of it fill BriefPlayersProto's repeated
 * players field. Every property passes straight through to its private field, so any validation
 * has to happen in the code that fills or reads the message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BriefPlayerProto")]
    public class BriefPlayerProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as an empty string, so a reader that gets no field 2 sees "" rather than null. An
        /// empty name matches the declared default and is not written. Assigning null is accepted,
        /// and the getter then returns null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// False is the default for each bool in this class, so only true values reach the wire,
        /// and a missing field reads back as false.
        /// </summary>
        private bool _isMale;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _icon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private int _peakArenaGrade;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int peakArenaGrade
        {
            get { return _peakArenaGrade; }
            set { _peakArenaGrade = value; }
        }

        /// <summary>
        /// Written as a varint of the full 64-bit value, so small non-negative numbers stay short
        /// but any negative value takes ten bytes.
        /// </summary>
        private long _leaveTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long leaveTime
        {
            get { return _leaveTime; }
            set { _leaveTime = value; }
        }

        private bool _isFriend;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"isFriend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isFriend
        {
            get { return _isFriend; }
            set { _isFriend = value; }
        }

        private bool _inGame;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool inGame
        {
            get { return _inGame; }
            set { _inGame = value; }
        }

        private int _recommendType;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"recommendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int recommendType
        {
            get { return _recommendType; }
            set { _recommendType = value; }
        }

        /// <summary>
        /// Like name, tid starts as "" and is omitted when empty. After a read, an unset tid is
        /// therefore empty, not null.
        /// </summary>
        private string _tid = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string tid
        {
            get { return _tid; }
            set { _tid = value; }
        }

        /// <summary>
        /// This is the only floating-point field; a value of 0.0 equals the declared default and so
        /// is not sent.
        /// </summary>
        private double _battlepower;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"battlepower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double battlepower
        {
            get { return _battlepower; }
            set { _battlepower = value; }
        }

        /// <summary>
        /// Keeps any fields a peer sends with numbers other than 1 to 12, so serializing this
        /// object again passes them on.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
