/*
 * Protobuf-net entry for one donate record: optional ints id, process and totalProcess, a long
 * donateTime, and a repeated int list gottenReward. UnionDonateProto holds a list of these in its
 * detail field. No field is required, so a freshly constructed entry encodes as zero bytes.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionDonateDetailProto")]
    public class UnionDonateDetailProto : IExtensible
    {
        private int _id;
        private int _process;
        /// <summary>
        /// Created with the object and never reassigned; deserializing appends to it.
        /// </summary>
        private readonly List<int> _gottenReward = new List<int>();
        private long _donateTime;
        private int _totalProcess;
        private IExtension extensionObject;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="process", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        /// <summary>
        /// Repeated int field without IsPacked, so each element is written with its own key. The
        /// list [3, 7] encodes as 18 03 18 07.
        /// </summary>
        [ProtoMember(3, Name="gottenReward", DataFormat=DataFormat.TwosComplement)]
        public List<int> gottenReward
        {
            get
            {
                return this._gottenReward;
            }
        }

        /// <summary>
        /// Stored as a long varint and left off the wire at 0. No unit or epoch is applied here.
        /// </summary>
        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="donateTime", DataFormat=DataFormat.TwosComplement)]
        public long donateTime
        {
            get
            {
                return this._donateTime;
            }
            set
            {
                this._donateTime = value;
            }
        }

        /// <summary>
        /// process and totalProcess are separate fields, and nothing here checks one against the
        /// other.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="totalProcess", DataFormat=DataFormat.TwosComplement)]
        public int totalProcess
        {
            get
            {
                return this._totalProcess;
            }
            set
            {
                this._totalProcess = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
