/*
 * Groups achievements into series for protobuf-net: field 1 is a repeated list of series messages,
 * and each carries its own type and items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"AchievementProto")]
    public class AchievementProto : IExtensible
    {
        /// <summary>
        /// The list is created once and exposed only by a getter; deserialization appends to it,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AchievementSeriesProto> _series = new global::System.Collections.Generic.List<AchievementSeriesProto>();
        [ProtoMember(1, Name = @"series", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AchievementSeriesProto> series
        {
            get { return _series; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
