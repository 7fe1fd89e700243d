/*
 * Groups a list of difficulty details with one selected difficulty value for protobuf-net. The
 * detail list is read by appending into a fixed list instance.
 */
using ProtoBuf;
using System.Collections.Generic;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLDifficultyProto")]
    public class PLDifficultyProto : IExtensible
    {
        /// <summary>
        /// Repeated field 1 with a getter only. Deserializing into an existing object adds to its
        /// current entries instead of replacing them.
        /// </summary>
        private readonly List<PLDifficultyDetailProto> _detail = new List<PLDifficultyDetailProto>();
        [ProtoMember(1, DataFormat = DataFormat.Default)]
        public List<PLDifficultyDetailProto> detail
        {
          get { return _detail; }
        }
        /// <summary>
        /// A difficulty of 0 matches the DefaultValue and is left off the wire. A reader then gets
        /// 0 back from the initializer.
        /// </summary>
        private int _difficulty = default(int);
        [ProtoMember(2, IsRequired = false, Name = "difficulty", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int difficulty
        {
          get { return _difficulty; }
          set { _difficulty = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
