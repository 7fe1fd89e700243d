/*
 * Pairs two ints under tags 1 and 2; an empty byte stream decodes to (0, 0) because zero values
 * are skipped on write.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"IntIntProto")]
    public class IntIntProto : IExtensible
    {
        /// <summary>
        /// Plain varint: 7 encodes as 08 07, but -1 takes ten bytes because no zigzag encoding is
        /// applied.
        /// </summary>
        private int _intValue1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"intValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int intValue1
        {
            get { return _intValue1; }
            set { _intValue1 = value; }
        }

        /// <summary>
        /// Same encoding under tag 2; setting 300 writes 10 AC 02.
        /// </summary>
        private int _intValue2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"intValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int intValue2
        {
            get { return _intValue2; }
            set { _intValue2 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
