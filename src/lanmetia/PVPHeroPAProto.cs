/*
 * Pairs a required hero message at tag 1 with an optional extra message at tag 2, both nested
 * inside this one; the class itself only holds the two references.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVPHeroPAProto")]
  		public class PVPHeroPAProto : global::ProtoBuf.IExtensible
		{
			
			private PVPHeroProto _heroProto;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public PVPHeroProto heroProto
			{
				get { return _heroProto; }
				set { _heroProto = value; }
			}
			
			/// <summary>
			/// Starts null, and DefaultValue(null) keeps it null when tag 2 is absent, so code
			/// reading extra must handle null; when set, the nested message is written with a
			/// length prefix.
			/// </summary>
			private PVPHeroExtraProto _extra = null;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public PVPHeroExtraProto extra
			{
				get { return _extra; }
				set { _extra = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
