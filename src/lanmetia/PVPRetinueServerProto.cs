/*
 * Carries one retinue's data for protobuf-net: a required retinueId, optional scalar fields that
 * default to zero and are skipped when zero, and three read-only lists at tags 7, 9 and 10. The
 * lists are never null and grow by appending on decode. Three of the scalars are 64-bit and the
 * rest 32-bit, all varint-encoded with TwosComplement.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPRetinueServerProto")]
  		public class PVPRetinueServerProto : global::ProtoBuf.IExtensible
		{
			
			private int _retinueId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int retinueId
			{
				get { return _retinueId; }
				set { _retinueId = value; }
			}
			
			/// <summary>
			/// Stored as long and sent as a 64-bit varint, so values above int range travel intact;
			/// zero is the default and is not written.
			/// </summary>
			private long _DA;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DA", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long DA
			{
				get { return _DA; }
				set { _DA = value; }
			}
			
			private long _HP;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long HP
			{
				get { return _HP; }
				set { _HP = value; }
			}
			
			private int _attackId;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int attackId
			{
				get { return _attackId; }
				set { _attackId = value; }
			}
			
			private int _skillId;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int skillId
			{
				get { return _skillId; }
				set { _skillId = value; }
			}
			
			private long _BP;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long BP
			{
				get { return _BP; }
				set { _BP = value; }
			}
			
			/// <summary>
			/// Repeated longs under tag 7 without packing: each value gets its own tag byte, so a
			/// list of three small values costs six bytes, and an empty list writes nothing.
			/// </summary>
			private readonly global::System.Collections.Generic.List<long> _extraInfo = new global::System.Collections.Generic.List<long>();
			[global::ProtoBuf.ProtoMember(7, Name=@"extraInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<long> extraInfo
			{
				get { return _extraInfo; }
			}
			
			private int _retinueRank;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"retinueRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int retinueRank
			{
				get { return _retinueRank; }
				set { _retinueRank = value; }
			}
			
			private readonly global::System.Collections.Generic.List<RelicSuitProto> _relicSuits = new global::System.Collections.Generic.List<RelicSuitProto>();
			[global::ProtoBuf.ProtoMember(9, Name=@"relicSuits", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<RelicSuitProto> relicSuits
			{
				get { return _relicSuits; }
			}
			
			/// <summary>
			/// Each IntIntProto is written as a separate length-prefixed entry under tag 10; order
			/// within the list is kept across a round trip.
			/// </summary>
			private readonly global::System.Collections.Generic.List<IntIntProto> _relicXXType = new global::System.Collections.Generic.List<IntIntProto>();
			[global::ProtoBuf.ProtoMember(10, Name=@"relicXXType", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<IntIntProto> relicXXType
			{
				get { return _relicXXType; }
			}
			
			/// <summary>
			/// Tag 11 comes after the lists; tag numbers, not declaration order, decide where a
			/// value lands when decoding.
			/// </summary>
			private int _awakeLv;
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"awakeLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int awakeLv
			{
				get { return _awakeLv; }
				set { _awakeLv = value; }
			}
			/// <summary>
			/// Holds fields with tags this class doesn't declare, so a peer adding tag 12 would not
			/// lose that data when this object is re-serialized; created lazily on first request.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
