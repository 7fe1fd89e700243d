/*
 * Defines a protobuf-net reply with three parts: a required result code, a list of PlanesItemProto
 * rewards and an optional newMission message. The reward item type is the same one that
 * MissionCommitRequestProto.cs sends.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionCommitResponseProto")]
    public class MissionCommitResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Tag 1 is required, so a zero result is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Rewards are appended on read, and an empty list writes no tag 2 at all, so a reader
        /// cannot tell an empty list from an absent one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlanesItemProto> _rewards = new global::System.Collections.Generic.List<PlanesItemProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlanesItemProto> rewards
        {
            get { return _rewards; }
        }

        private MissionProto _newMission = null;
        /// <summary>
        /// The field is null by default and skipped on write while null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MissionProto newMission
        {
            get { return _newMission; }
            set { _newMission = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
