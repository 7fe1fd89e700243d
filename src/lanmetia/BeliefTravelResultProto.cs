/*
 * Carries a required int result plus two repeated message lists, goResult and upgrade, for
 * protobuf-net. The lists are read-only and created with the object, so they are never null, and
 * deserialization appends decoded elements into them rather than replacing them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefTravelResultProto")]
  		public class BeliefTravelResultProto : global::ProtoBuf.IExtensible
		{
			
			private int _result;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int result
			{
				get { return _result; }
				set { _result = value; }
			}
			
			/// <summary>
			/// Not packed: each element is written as its own length-prefixed entry under tag 2,
			/// and an empty list writes nothing, so an empty list and an absent field decode alike.
			/// </summary>
			private readonly global::System.Collections.Generic.List<BeliefGoResultProto> _goResult = new global::System.Collections.Generic.List<BeliefGoResultProto>();
			[global::ProtoBuf.ProtoMember(2, Name=@"goResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<BeliefGoResultProto> goResult
			{
				get { return _goResult; }
			}
			
			private readonly global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto> _upgrade = new global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto>();
			[global::ProtoBuf.ProtoMember(3, Name=@"upgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto> upgrade
			{
				get { return _upgrade; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
