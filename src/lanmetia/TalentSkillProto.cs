/*
 * Describes one talent skill as a protobuf-net message: an int id under tag 1, an int level under
 * tag 2 and a locked flag under tag 3. TalentSystemProto nests a list of these under its tag 5.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"TalentSkillProto")]
    public class TalentSkillProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// DefaultValue(false) matches the field's initial value, so a false flag is not written
        /// and an absent tag 3 reads back as false. If only one of the two were changed, a value
        /// would not survive a round trip.
        /// </summary>
        private bool _locked;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool locked
        {
            get { return _locked; }
            set { _locked = value; }
        }

        /// <summary>
        /// Unknown tags met while reading are stored here and written back on output.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
