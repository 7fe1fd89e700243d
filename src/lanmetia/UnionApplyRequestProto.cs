/*
 * A two-field protobuf-net request that nests a UnionMemberProto under tag 1 and an int action
 * under tag 2. Both are required, so action is written even when it is zero.
 */
using ProtoBuf;
using System;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionApplyRequestProto")]
    public class UnionApplyRequestProto : IExtensible
    {
        /// <summary>
        /// Starts null, since nothing here builds a default member, so the caller sets one before
        /// serializing.
        /// </summary>
        private UnionMemberProto _member;
        private int _action;
        private IExtension extensionObject;

        [ProtoMember(2, IsRequired=true, Name="action", DataFormat=DataFormat.TwosComplement)]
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

        [ProtoMember(1, IsRequired=true, Name="member", DataFormat=DataFormat.Default)]
        public UnionMemberProto member
        {
            get
            {
                return this._member;
            }
            set
            {
                this._member = value;
            }
        }

        /// <summary>
        /// Same unknown-field store as the other messages, created lazily on demand.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
