/*
 * Reports an awakening change for one retinue: a result code, the retinue id, its awake level and
 * an awake branch id under tags 1 to 4. All four are ints encoded as varints and skipped when
 * zero, so a decoded message reads zero for any field the sender left out.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueAwakeChangeProto")]
    public class RetinueAwakeChangeProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Names the retinue that the level and branch apply to. A zero here is indistinguishable
        /// from an absent field, so zero cannot serve as a real id once decoded.
        /// </summary>
        private int _retinueId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }

        private int _retinueAwakeLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"retinueAwakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueAwakeLevel
        {
            get { return _retinueAwakeLevel; }
            set { _retinueAwakeLevel = value; }
        }

        /// <summary>
        /// Tag 4 is the last one in use; a new field needs a fresh tag, since tags alone identify
        /// fields on the wire.
        /// </summary>
        private int _retinueAwakeBranchId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"retinueAwakeBranchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueAwakeBranchId
        {
            get { return _retinueAwakeBranchId; }
            set { _retinueAwakeBranchId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
