/*
 * Describes a guild MVP entry with a required name, an optional flag and a points string.
 */
using ProtoBuf;

using System;
using System.ComponentModel;

namespace lanmetia
{    
    [Serializable, ProtoContract(Name="PLGuildMVPProto")]
    public class PLGuildMVPProto : IExtensible
    {
        /// <summary>
        /// Required and without an initializer, so a newly constructed instance holds null here
        /// until it is assigned or read from the wire.
        /// </summary>
        private string _name;
        [ProtoMember(1, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        /// <summary>
        /// False equals the DefaultValue and is not written. An absent field therefore reads as
        /// false.
        /// </summary>
        private bool _isMale = default(bool);
        [ProtoMember(2, IsRequired = false, Name = "isMale", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool isMale
        {
          get { return _isMale; }
          set { _isMale = value; }
        }
        /// <summary>
        /// Points are carried as text. Empty is the default and is omitted on write.
        /// </summary>
        private string _points = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = "points", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string points
        {
          get { return _points; }
          set { _points = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
