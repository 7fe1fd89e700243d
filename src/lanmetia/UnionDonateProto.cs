/*
 * Protobuf-net aggregate with an optional int process at tag 1, a repeated list of
 * UnionDonateDetailProto at tag 2, and a repeated int list reachedReward at tag 3. UnionProto
 * embeds it under donateProto.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionDonateProto")]
    public class UnionDonateProto : IExtensible
    {
        private int _process;
        /// <summary>
        /// Getter-only list created with the object. Deserialization appends to it, so reading into
        /// an already filled instance adds entries after the existing ones.
        /// </summary>
        private readonly List<UnionDonateDetailProto> _detail = new List<UnionDonateDetailProto>();
        /// <summary>
        /// Unpacked like gottenReward: each int carries its own key byte, 18 for tag 3.
        /// </summary>
        private readonly List<int> _reachedReward = new List<int>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="process", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int process
        {
            get
            {
                return this._process;
            }
            set
            {
                this._process = value;
            }
        }

        [ProtoMember(2, Name="detail", DataFormat=DataFormat.Default)]
        public List<UnionDonateDetailProto> detail
        {
            get
            {
                return this._detail;
            }
        }

        [ProtoMember(3, Name="reachedReward", DataFormat=DataFormat.TwosComplement)]
        public List<int> reachedReward
        {
            get
            {
                return this._reachedReward;
            }
        }

        /// <summary>
        /// Keeps unknown fields so they are written back unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
