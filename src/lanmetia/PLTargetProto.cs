/*
 * Describes a target with a required id and optional type, value, star count and finished flag.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLTargetProto")]
    public class PLTargetProto : IExtensible
    {
        /// <summary>
        /// Required, so an id of 0 is still written.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }
        /// <summary>
        /// Optional, omitted when 0.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
          get { return _type; }
          set { _type = value; }
        }
        /// <summary>
        /// Inside the setter, value refers to the implicit setter parameter, not to this property.
        /// The assignment therefore stores the incoming number in _value.
        /// </summary>
        private int _value = default(int);
        [ProtoMember(3, IsRequired = false, Name = "value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int value
        {
          get { return _value; }
          set { _value = value; }
        }
        /// <summary>
        /// Optional star count. Zero is omitted on write and restored on read by the initializer.
        /// </summary>
        private int _stars = default(int);
        [ProtoMember(4, IsRequired = false, Name = "stars", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stars
        {
          get { return _stars; }
          set { _stars = value; }
        }
        /// <summary>
        /// False is the default and is not sent. An absent field reads back as false.
        /// </summary>
        private bool _isFinished = default(bool);
        [ProtoMember(5, IsRequired = false, Name = "isFinished", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isFinished
        {
          get { return _isFinished; }
          set { _isFinished = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
