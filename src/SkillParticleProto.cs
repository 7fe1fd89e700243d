/*
 * Protobuf-net contracts for the skill particle table. SKILL_PARTICLES is the root and holds a
 * list of SKILL_PARTICLE rows. Each row holds two lists of PARTICLE_DATA, a list of HIT_POINT int
 * lists, an optional single PARTICLE_DATA under Orbs, and scalar settings. The serializer matches
 * members by the tag numbers in ProtoMember, not by property name, so a tag must not be changed or
 * reused. Each class keeps an extension object so that tags its schema lacks are kept rather than
 * dropped.
 */
using System;
using ProtoBuf;

// The skill particle table's own protobuf schema (package SkillParticleProto): SkillParticleConfigManager
// names these types as SkillParticleProto.X and reads SKILL_PARTICLES from SkillParticleConfig.bytes.
namespace SkillParticleProto
{
    /// <summary>
    /// One particle entry, used as the element type of both particle lists and as Orbs, so a change
    /// to it reaches all three.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"PARTICLE_DATA")]
    public class PARTICLE_DATA : IExtensible
    {
        /// <summary>
        /// Tag 1, a string. Starting it as an empty string means a missing field reads as empty
        /// rather than null, and an empty value is not written.
        /// </summary>
        private string _partile = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"partile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string partile
        {
            get { return _partile; }
            set { _partile = value; }
        }

        /// <summary>
        /// A float with DataFormat.FixedSize goes on the wire as a 4-byte fixed32 value. A value
        /// equal to the default 0 is skipped when writing, so a missing time and a time of 0 read
        /// back the same.
        /// </summary>
        private float _time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Tag 3 uses the same fixed32 encoding and default-0 rule as time.
        /// </summary>
        private float _duration;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        /// <summary>
        /// Tag 4, a string with the same empty default as partile.
        /// </summary>
        private string _socketName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"socketName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string socketName
        {
            get { return _socketName; }
            set { _socketName = value; }
        }

        /// <summary>
        /// Tags 5 to 7 hold x, y and z as three separate floats, not as one vector message. Each
        /// part is left out on its own when it is 0, so an offset with only y set writes only tag
        /// 6.
        /// </summary>
        private float _offset_x;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"offset_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float offset_x
        {
            get { return _offset_x; }
            set { _offset_x = value; }
        }

        private float _offset_y;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"offset_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float offset_y
        {
            get { return _offset_y; }
            set { _offset_y = value; }
        }

        private float _offset_z;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"offset_z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float offset_z
        {
            get { return _offset_z; }
            set { _offset_z = value; }
        }

        /// <summary>
        /// Tags 8 to 10 hold the rotation the way the offset is held: one float per axis, each
        /// omitted when it is 0.
        /// </summary>
        private float _rotation_x;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"rotation_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float rotation_x
        {
            get { return _rotation_x; }
            set { _rotation_x = value; }
        }

        private float _rotation_y;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"rotation_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float rotation_y
        {
            get { return _rotation_y; }
            set { _rotation_y = value; }
        }

        private float _rotation_z;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"rotation_z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float rotation_z
        {
            get { return _rotation_z; }
            set { _rotation_z = value; }
        }

        /// <summary>
        /// Tag 11 is a bool sent as a varint 0 or 1; false is the default and is not written.
        /// </summary>
        private bool _attach;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"attach", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool attach
        {
            get { return _attach; }
            set { _attach = value; }
        }

        /// <summary>
        /// Holds any fields read from data whose tag this class does not declare.
        /// Extensible.GetExtensionObject creates it on first need when createIfMissing is true, and
        /// writing the object out again includes those fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps an int list in its own message, because protobuf has no list of lists.
    /// SKILL_PARTICLE.HitPointList is a list of these, giving one int list per entry.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"HIT_POINT")]
    public class HIT_POINT : IExtensible
    {
        /// <summary>
        /// Repeated tag 1, not packed, so each int is written as its own tagged varint. The list is
        /// created here and has no setter, so deserializing adds into it and callers change its
        /// contents, not the reference.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _HitPint = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"HitPint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> HitPint
        {
            get { return _HitPint; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One table row, keyed by ID.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SKILL_PARTICLE")]
    public class SKILL_PARTICLE : IExtensible
    {
        /// <summary>
        /// Tag 1, an int32 varint. Because 0 is the default and is not written, a row with no ID
        /// field reads as ID 0.
        /// </summary>
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Tags 2 and 3 are two separate lists of the same PARTICLE_DATA type. Repeated fields keep
        /// their wire order, so entries come back in the order they were written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PARTICLE_DATA> _ActionParticleList = new global::System.Collections.Generic.List<PARTICLE_DATA>();
        [global::ProtoBuf.ProtoMember(2, Name = @"ActionParticleList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PARTICLE_DATA> ActionParticleList
        {
            get { return _ActionParticleList; }
        }

        private readonly global::System.Collections.Generic.List<PARTICLE_DATA> _HitParticleList = new global::System.Collections.Generic.List<PARTICLE_DATA>();
        [global::ProtoBuf.ProtoMember(3, Name = @"HitParticleList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PARTICLE_DATA> HitParticleList
        {
            get { return _HitParticleList; }
        }

        /// <summary>
        /// Tag 4, a list of HIT_POINT messages, each holding its own int list. An empty HIT_POINT
        /// is still written and read as one element, so Count matches the entries even when some
        /// hold no ints.
        /// </summary>
        private readonly global::System.Collections.Generic.List<HIT_POINT> _HitPointList = new global::System.Collections.Generic.List<HIT_POINT>();
        [global::ProtoBuf.ProtoMember(4, Name = @"HitPointList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<HIT_POINT> HitPointList
        {
            get { return _HitPointList; }
        }

        /// <summary>
        /// Tag 5, a single nested PARTICLE_DATA rather than a list. Its default is null, so it
        /// stays null when the field is absent, and reading its members without a null check fails
        /// in that case.
        /// </summary>
        private PARTICLE_DATA _Orbs;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Orbs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PARTICLE_DATA Orbs
        {
            get { return _Orbs; }
            set { _Orbs = value; }
        }

        /// <summary>
        /// Tag 6, a string separate from Orbs.socketName, with the same empty default as the other
        /// strings.
        /// </summary>
        private string _OrbsHitSocket = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"OrbsHitSocket", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string OrbsHitSocket
        {
            get { return _OrbsHitSocket; }
            set { _OrbsHitSocket = value; }
        }

        /// <summary>
        /// Tags 7 to 9 are fixed32 floats with the usual 0 default; the values are stored as read,
        /// with no range check here.
        /// </summary>
        private float _InitVelocity;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"InitVelocity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float InitVelocity
        {
            get { return _InitVelocity; }
            set { _InitVelocity = value; }
        }

        private float _Acceleration;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Acceleration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float Acceleration
        {
            get { return _Acceleration; }
            set { _Acceleration = value; }
        }

        private float _MaxVelocity;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"MaxVelocity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float MaxVelocity
        {
            get { return _MaxVelocity; }
            set { _MaxVelocity = value; }
        }

        /// <summary>
        /// Tags 10 to 12 hold a bool flag plus a float time and an int pixel amount, the same types
        /// as the arguments of ShakeCamera.AttachShakeCamera. The time and amount are stored
        /// whether or not the flag is set.
        /// </summary>
        private bool _cameraShake;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"cameraShake", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool cameraShake
        {
            get { return _cameraShake; }
            set { _cameraShake = value; }
        }

        private float _cameraShakeTime;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"cameraShakeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float cameraShakeTime
        {
            get { return _cameraShakeTime; }
            set { _cameraShakeTime = value; }
        }

        private int _cameraShakePixelDelta;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"cameraShakePixelDelta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cameraShakePixelDelta
        {
            get { return _cameraShakePixelDelta; }
            set { _cameraShakePixelDelta = value; }
        }

        /// <summary>
        /// The same extension holder as in PARTICLE_DATA, so unknown tags on a row survive a read
        /// and a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The root message, whose single list holds every row.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SKILL_PARTICLES")]
    public class SKILL_PARTICLES : IExtensible
    {
        /// <summary>
        /// Tag 1. Rows are not merged or keyed here, so two rows with the same ID stay as separate
        /// elements in the order they were written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SKILL_PARTICLE> _ParticleList = new global::System.Collections.Generic.List<SKILL_PARTICLE>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ParticleList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SKILL_PARTICLE> ParticleList
        {
            get { return _ParticleList; }
        }

        /// <summary>
        /// The extension holder for the root, working as in the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
