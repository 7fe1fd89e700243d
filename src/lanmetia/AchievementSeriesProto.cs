/*
 * Represents one series of achievements for protobuf-net: a required integer type under tag 1 and
 * a repeated list of AchievementItemProto entries under tag 2. AchievementProto holds a list of
 * these series.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"AchievementSeriesProto")]
    public class AchievementSeriesProto : IExtensible
    {
        /// <summary>
        /// Required, so a type of 0 is still written.
        /// </summary>
        private int _type;
        /// <summary>
        /// 类型
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
		{
            get { return _type; }
            set { _type = value; }
        }
        
        /// <summary>
        /// Getter-only list filled by appending during deserialization; an empty list produces no
        /// tag 2 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AchievementItemProto> _items = new global::System.Collections.Generic.List<AchievementItemProto>();
        /// <summary>
        /// 成就详情
        /// </summary>
        [ProtoMember(2, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AchievementItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
