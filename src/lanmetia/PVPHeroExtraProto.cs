/*
 * Carries extra per-hero numbers for protobuf-net: a required reborns count at tag 1 and eight
 * optional ints at tags 2 to 9, each defaulting to zero. Zero-valued optional fields are omitted
 * when writing, so a hero with only reborns set, and reborns under 128, serializes to just two
 * bytes. PVPHeroPAProto holds this type as its optional extra field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPHeroExtraProto")]
  		public class PVPHeroExtraProto : global::ProtoBuf.IExtensible
		{
			
			/// <summary>
			/// Required, so it is written even at zero: a value of 0 costs two bytes, tag and
			/// value, while a value of 200 costs three, because varints carry seven bits per byte.
			/// </summary>
			private int _reborns;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int reborns
			{
				get { return _reborns; }
				set { _reborns = value; }
			}
			
			/// <summary>
			/// Optional with default zero: a zero is not sent, and a reader lacking tag 2 keeps
			/// zero, so absence and zero mean the same to callers.
			/// </summary>
			private int _retinueTotalAttribute;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"retinueTotalAttribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int retinueTotalAttribute
			{
				get { return _retinueTotalAttribute; }
				set { _retinueTotalAttribute = value; }
			}
			
			private int _retinueTotalAwake;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"retinueTotalAwake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int retinueTotalAwake
			{
				get { return _retinueTotalAwake; }
				set { _retinueTotalAwake = value; }
			}
			
			private int _retinueStarLevel;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"retinueStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int retinueStarLevel
			{
				get { return _retinueStarLevel; }
				set { _retinueStarLevel = value; }
			}
			
			private int _retinueResonanceLevel;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"retinueResonanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int retinueResonanceLevel
			{
				get { return _retinueResonanceLevel; }
				set { _retinueResonanceLevel = value; }
			}
			
			private int _retinueShineLevel;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"retinueShineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int retinueShineLevel
			{
				get { return _retinueShineLevel; }
				set { _retinueShineLevel = value; }
			}
			
			/// <summary>
			/// Tags 7 to 9 mirror tags 4 to 6 in shape; each tag number is the field's wire
			/// identity, so inserting a member means picking an unused number rather than shifting
			/// these.
			/// </summary>
			private int _weaponStarLevel;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"weaponStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int weaponStarLevel
			{
				get { return _weaponStarLevel; }
				set { _weaponStarLevel = value; }
			}
			
			private int _weaponResonanceLevel;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"weaponResonanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int weaponResonanceLevel
			{
				get { return _weaponResonanceLevel; }
				set { _weaponResonanceLevel = value; }
			}
			
			private int _weaponShineLevel;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"weaponShineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int weaponShineLevel
			{
				get { return _weaponShineLevel; }
				set { _weaponShineLevel = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
