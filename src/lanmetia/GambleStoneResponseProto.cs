using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GambleStoneResponseProto")]
    public class GambleStoneResponseProto : IExtensible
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
        /// Both list properties are getter-only over readonly fields, so a caller clears or adds to
        /// them rather than assigning a new list. Deserializing onto a reused instance appends to
        /// what is already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GambleStoneRewardProto> _reward = new global::System.Collections.Generic.List<GambleStoneRewardProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GambleStoneRewardProto> reward
        {
            get { return _reward; }
        }

        private bool _isUnlockNextMaster;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isUnlockNextMaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isUnlockNextMaster
        {
            get { return _isUnlockNextMaster; }
            set { _isUnlockNextMaster = value; }
        }

        private readonly global::System.Collections.Generic.List<GambleStoneProto> _gsMaster = new global::System.Collections.Generic.List<GambleStoneProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"gsMaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GambleStoneProto> gsMaster
        {
            get { return _gsMaster; }
        }

        /// <summary>
        /// Tag 5 is a varint whose default of 0 is not sent, so a value of 0 cannot be told apart
        /// from an absent field.
        /// </summary>
        private int _onekeyResultType;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"onekeyResultType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int onekeyResultType
        {
            get { return _onekeyResultType; }
            set { _onekeyResultType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
