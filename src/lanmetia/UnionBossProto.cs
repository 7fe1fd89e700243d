/*
 * Protobuf-net container for boss state: two optional int ids at tags 1 and 2, and two optional
 * embedded UnionBossDetailProto messages at tags 3 and 4. The embedded details default to null and
 * are written only when set, so a reader checks both for null before use.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
    [Serializable, ProtoContract(Name="UnionBossProto")]
    public class UnionBossProto : IExtensible
    {
        private int _reachedBossId;
        private int _tomorrowBossId;
        private UnionBossDetailProto _currentBossDetail;
        private UnionBossDetailProto _previousBossDetail;
        private IExtension extensionObject;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="reachedBossId", DataFormat=DataFormat.TwosComplement)]
        public int reachedBossId
        {
            get
            {
                return this._reachedBossId;
            }
            set
            {
                this._reachedBossId = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="tomorrowBossId", DataFormat=DataFormat.TwosComplement)]
        public int tomorrowBossId
        {
            get
            {
                return this._tomorrowBossId;
            }
            set
            {
                this._tomorrowBossId = value;
            }
        }

        /// <summary>
        /// DefaultValue((string) null) marks null as the default. A null detail is skipped on write
        /// and stays null after reading a message that lacks tag 3.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(3, IsRequired=false, Name="currentBossDetail", DataFormat=DataFormat.Default)]
        public UnionBossDetailProto currentBossDetail
        {
            get
            {
                return this._currentBossDetail;
            }
            set
            {
                this._currentBossDetail = value;
            }
        }

        /// <summary>
        /// Same type as currentBossDetail under a separate tag. The two references are independent,
        /// and assigning one object to both serializes its contents twice.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(4, IsRequired=false, Name="previousBossDetail", DataFormat=DataFormat.Default)]
        public UnionBossDetailProto previousBossDetail
        {
            get
            {
                return this._previousBossDetail;
            }
            set
            {
                this._previousBossDetail = value;
            }
        }

        /// <summary>
        /// Lazily created store for fields with unrecognised tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
