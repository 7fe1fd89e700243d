/*
 * Groups counters and state for several features into one message: mystery cave progress and tools
 * on tags 1 to 5, black market counts on 6 to 8, a battle count on 9, wanted damage, collected ids
 * and challenge count on 10 to 12, and wish and kill counts on 13 and 14. Every scalar is optional
 * with a zero default, so a field left at 0 is not written and reads back as 0. Two members are
 * doubles, two are lists and the other ten are ints. Tags it does not declare are kept in the
 * extension store.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ZeroOclockRefreshProto")]
    public class ZeroOclockRefreshProto : IExtensible
    {
        /// <summary>
        /// A double, so it can carry fractions. It is compared with the default 0.0, so only a zero
        /// is skipped and a tiny value such as 1e-9 is still written.
        /// </summary>
        private double _mysteryCaveAdvanceExp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mysteryCaveAdvanceExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double mysteryCaveAdvanceExp
        {
            get { return _mysteryCaveAdvanceExp; }
            set { _mysteryCaveAdvanceExp = value; }
        }

        /// <summary>
        /// mysteryCaveCurLevel, mysteryCaveDayRemain and mysteryCaveTurnRemain are independent
        /// ints. Nothing here keeps the turn count within the day count or within any other range.
        /// </summary>
        private int _mysteryCaveCurLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mysteryCaveCurLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mysteryCaveCurLevel
        {
            get { return _mysteryCaveCurLevel; }
            set { _mysteryCaveCurLevel = value; }
        }

        private int _mysteryCaveDayRemain;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mysteryCaveDayRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mysteryCaveDayRemain
        {
            get { return _mysteryCaveDayRemain; }
            set { _mysteryCaveDayRemain = value; }
        }

        private int _mysteryCaveTurnRemain;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mysteryCaveTurnRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mysteryCaveTurnRemain
        {
            get { return _mysteryCaveTurnRemain; }
            set { _mysteryCaveTurnRemain = value; }
        }

        /// <summary>
        /// Tools go out as repeated tag 5, one length-delimited ToolProto each. The readonly list
        /// means callers add tools but never swap out the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ToolProto> _mysteryCaveTool = new global::System.Collections.Generic.List<ToolProto>();
        [global::ProtoBuf.ProtoMember(5, Name = @"mysteryCaveTool", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ToolProto> mysteryCaveTool
        {
            get { return _mysteryCaveTool; }
        }

        /// <summary>
        /// The three blackMarket counters are separate optional ints, so a message can send only
        /// the non-zero ones and the rest decode as 0.
        /// </summary>
        private int _blackMarketCaptureNum;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"blackMarketCaptureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int blackMarketCaptureNum
        {
            get { return _blackMarketCaptureNum; }
            set { _blackMarketCaptureNum = value; }
        }

        private int _blackMarketHitNum;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"blackMarketHitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int blackMarketHitNum
        {
            get { return _blackMarketHitNum; }
            set { _blackMarketHitNum = value; }
        }

        private int _blackMarketRefreshNum;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"blackMarketRefreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int blackMarketRefreshNum
        {
            get { return _blackMarketRefreshNum; }
            set { _blackMarketRefreshNum = value; }
        }

        /// <summary>
        /// Only tag 9 matters on the binary wire. The property name and the Name string, both
        /// spelled greateSecretPlaceBattleTimes, just label the field in the contract.
        /// </summary>
        private int _greateSecretPlaceBattleTimes;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"greateSecretPlaceBattleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int greateSecretPlaceBattleTimes
        {
            get { return _greateSecretPlaceBattleTimes; }
            set { _greateSecretPlaceBattleTimes = value; }
        }

        /// <summary>
        /// A double rather than an int, so a total beyond int range can still be carried.
        /// </summary>
        private double _wantedTotalDamage;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"wantedTotalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double wantedTotalDamage
        {
            get { return _wantedTotalDamage; }
            set { _wantedTotalDamage = value; }
        }

        /// <summary>
        /// Repeated ints without IsPacked, so each id gets its own key: ids 4 and 7 go out as 0x58
        /// 0x04 0x58 0x07, since (11 &lt;&lt; 3) | 0 = 88. Duplicates are kept, as nothing removes
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _wantedAlreadyGot = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(11, Name = @"wantedAlreadyGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> wantedAlreadyGot
        {
            get { return _wantedAlreadyGot; }
        }

        /// <summary>
        /// wantedChallengeTimes, wishTimes and killNum on tags 12 to 14 follow the same
        /// zero-default rule as the other ints.
        /// </summary>
        private int _wantedChallengeTimes;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"wantedChallengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int wantedChallengeTimes
        {
            get { return _wantedChallengeTimes; }
            set { _wantedChallengeTimes = value; }
        }

        private int _wishTimes;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"wishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int wishTimes
        {
            get { return _wishTimes; }
            set { _wishTimes = value; }
        }

        private int _killNum;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killNum
        {
            get { return _killNum; }
            set { _killNum = value; }
        }

        /// <summary>
        /// Holds any tags other than 1 to 14 so re-encoding keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
