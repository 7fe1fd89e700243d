/*
 * Describes a player's social state as two nested BriefPlayersProto messages, under friends and
 * beFriendRequests, plus two int counters. The nested messages default to null, so an absent block
 * leaves its property null rather than an empty BriefPlayersProto. Callers must check for null
 * before use.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RelationProto")]
    public class RelationProto : IExtensible
    {
        private BriefPlayersProto _friends;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BriefPlayersProto friends
        {
            get { return _friends; }
            set { _friends = value; }
        }

        private BriefPlayersProto _beFriendRequests;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"beFriendRequests", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public BriefPlayersProto beFriendRequests
        {
            get { return _beFriendRequests; }
            set { _beFriendRequests = value; }
        }

        /// <summary>
        /// removeComradeTimeLeft and friendNumLimit are plain int varints. Zero is the default for
        /// both and is not sent, so a friendNumLimit of 0 cannot be told apart from one that was
        /// never sent.
        /// </summary>
        private int _removeComradeTimeLeft;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"removeComradeTimeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int removeComradeTimeLeft
        {
            get { return _removeComradeTimeLeft; }
            set { _removeComradeTimeLeft = value; }
        }

        private int _friendNumLimit;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"friendNumLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int friendNumLimit
        {
            get { return _friendNumLimit; }
            set { _friendNumLimit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
