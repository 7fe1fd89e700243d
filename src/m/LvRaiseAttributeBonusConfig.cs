/*
 * Stores a level multiplier and a reborn multiplier against one ID in a three-field protobuf-net
 * message.
 */
namespace m {

    /// <summary>
    /// One level or reborn step and the attribute multipliers it gives.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="LvRaiseAttributeBonusConfig")]
    [System.Serializable]
    public class LvRaiseAttributeBonusConfig : ProtoBuf.IExtensible {
        private int _LvOrRebornID;
        /// <summary>
        /// One ID field serves both kinds of step, and the row carries both multipliers against
        /// that ID.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LvOrRebornID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int LvOrRebornID {
            get { return _LvOrRebornID; }
            set { _LvOrRebornID = value; }
        }

        private float _LvAttributeMultiplier;
        /// <summary>
        /// This multiplier is a float of four fixed bytes, so 1.1 is held as about 1.10000002. The
        /// reborn multiplier beside it is a full double.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LvAttributeMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float LvAttributeMultiplier {
            get { return _LvAttributeMultiplier; }
            set { _LvAttributeMultiplier = value; }
        }

        private double _RebornAttributeMultiplier;
        /// <summary>
        /// An eight-byte double under tag 3. Because one multiplier is a float and the other a
        /// double, the two differ in precision.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RebornAttributeMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double RebornAttributeMultiplier {
            get { return _RebornAttributeMultiplier; }
            set { _RebornAttributeMultiplier = value; }
        }
        /// <summary>
        /// Unknown fields found while reading are kept here and written back later.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
