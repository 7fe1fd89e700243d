/*
 * Describes the reward for one star level: a required star level, a repeated list of reward items
 * and a flag.
 */
using ProtoBuf;
using System.Collections.Generic;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLRewardProto")]
    public class PLRewardProto : IExtensible
    {
        /// <summary>
        /// Required, so starLv 0 is still written.
        /// </summary>
        private int _starLv;
        [ProtoMember(1, IsRequired = true, Name = "starLv", DataFormat = DataFormat.TwosComplement)]
        public int starLv
        {
          get { return _starLv; }
          set { _starLv = value; }
        }
        /// <summary>
        /// Getter-only repeated field. protobuf-net appends decoded items to this list.
        /// </summary>
        private readonly List<ActivityItemProto> _rewards = new List<ActivityItemProto>();
        [ProtoMember(2, DataFormat = DataFormat.Default)]
        public List<ActivityItemProto> rewards
        {
          get { return _rewards; }
        }
        /// <summary>
        /// The property is named get, which C# allows because get is only a keyword inside an
        /// accessor list. False is the default and is not written.
        /// </summary>
        private bool _get = default(bool);
        [ProtoMember(3, IsRequired = false, Name = "get", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool get
        {
          get { return _get; }
          set { _get = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
