/*
 * Describes one shop entry for protobuf-net as a required id, two ActivityItemProto lists named
 * source and target, the counters exchangeNum and totalNum, a needGrade value and a
 * refreshEverySeason flag. PAPlayerInfoProto lists these under its shop tag.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"ShopInfoProto")]
    public class ShopInfoProto : IExtensible
    {
        private int _id;
        /// <summary>
        /// source and target share ActivityItemProto but sit under tags 2 and 3, so the tag, not
        /// the element type, tells a reader which list an item belongs to.
        /// </summary>
        private readonly List<ActivityItemProto> _source = new List<ActivityItemProto>();
        private readonly List<ActivityItemProto> _target = new List<ActivityItemProto>();
        /// <summary>
        /// exchangeNum and totalNum are unrelated on the wire. No check here keeps exchangeNum at
        /// or below totalNum, so 4 of 3 is encoded as given.
        /// </summary>
        private int _exchangeNum;
        private int _totalNum;
        private int _needGrade;
        /// <summary>
        /// false is the default and is not written. A true value adds two bytes, tag 0x38 then
        /// 0x01.
        /// </summary>
        private bool _refreshEverySeason;
        private IExtension extensionObject;
    
        public ShopInfoProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, Name=@"source", DataFormat = DataFormat.Default)]
        public List<ActivityItemProto> source
        {
            get { return _source; }
        }

        [ProtoMember(3, Name=@"target", DataFormat = DataFormat.Default)]
        public List<ActivityItemProto> target
        {
            get { return _target; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(4, IsRequired = false, Name=@"exchangeNum", DataFormat = DataFormat.TwosComplement)]
        public int exchangeNum
        {
            get { return _exchangeNum; }
            set { _exchangeNum = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(5, IsRequired = false, Name=@"totalNum", DataFormat = DataFormat.TwosComplement)]
        public int totalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(6, IsRequired = false, Name=@"needGrade", DataFormat = DataFormat.TwosComplement)]
        public int needGrade
        {
            get { return _needGrade; }
            set { _needGrade = value; }
        }
        [System.ComponentModel.DefaultValue((bool) false)]
        [ProtoMember(7, IsRequired = false, Name=@"refreshEverySeason", DataFormat = DataFormat.Default)]
        public bool refreshEverySeason
        {
            get { return _refreshEverySeason; }
            set { _refreshEverySeason = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
