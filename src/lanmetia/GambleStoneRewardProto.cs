using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GambleStoneRewardProto")]
    public class GambleStoneRewardProto : IExtensible
    {
        private ItemProto _stoneEssence;
        /// <summary>
        /// Either reference may be null after reading, because a null value is skipped on write and
        /// an absent tag leaves the field unset; readers should check both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stoneEssence", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto stoneEssence
        {
            get { return _stoneEssence; }
            set { _stoneEssence = value; }
        }

        private MysteryStoneInfoProto _ms;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MysteryStoneInfoProto ms
        {
            get { return _ms; }
            set { _ms = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
