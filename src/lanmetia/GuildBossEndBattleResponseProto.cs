using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildBossEndBattleResponseProto")]
    public class GuildBossEndBattleResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private double _newDamage;
        /// <summary>
        /// newDamage is a double while the other counters are ints, so it can hold totals beyond
        /// about 2.1 billion. A value of 0.0 equals the default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"newDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double newDamage
        {
            get { return _newDamage; }
            set { _newDamage = value; }
        }

        private int _unionGold;
        /// <summary>
        /// The setters store any int unchanged; nothing in this class clamps or validates ranges,
        /// and each int field caps at 2,147,483,647.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int unionGold
        {
            get { return _unionGold; }
            set { _unionGold = value; }
        }

        private int _instId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }

        private int _challengeNum;
        /// <summary>
        /// challengeNum and contributePoints both default to 0 and are then omitted, so a reader
        /// sees 0 whether the sender set it or left it out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"challengeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int challengeNum
        {
            get { return _challengeNum; }
            set { _challengeNum = value; }
        }

        private int _contributePoints;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"contributePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int contributePoints
        {
            get { return _contributePoints; }
            set { _contributePoints = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
