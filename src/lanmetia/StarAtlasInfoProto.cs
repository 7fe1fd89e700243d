/*
 * Describes one atlas entry: a required id, an optional starType and fullFactor, and two repeated
 * lists, posDetails of PosDetailInfoProto and fullPlus of GoddessPlusProto. StarAtlasProto holds a
 * list of these, so the whole tree is encoded as nested length-delimited messages. Both lists stay
 * non-null and are filled by appending.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StarAtlasInfoProto")]
	public class StarAtlasInfoProto : global::ProtoBuf.IExtensible
	{
		private int _id;
		private int _starType;
		private readonly global::System.Collections.Generic.List<lanmetia.PosDetailInfoProto> _posDetails = new global::System.Collections.Generic.List<lanmetia.PosDetailInfoProto>();
		/// <summary>
		/// Declared between the lists but tagged 4, while fullPlus is tag 5; protobuf-net orders
		/// output by tag number, not by field order in the class.
		/// </summary>
		private int _fullFactor;

		private readonly global::System.Collections.Generic.List<lanmetia.GoddessPlusProto> _fullPlus = new global::System.Collections.Generic.List<lanmetia.GoddessPlusProto>();

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"starType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int starType
		{
			get { return _starType; }
			set { _starType = value; }
		}
		/// <summary>
		/// Each PosDetailInfoProto is its own tag-3 record; two entries with ids 1 and 2, neither
		/// inlaid, give 1A 02 08 01 1A 02 08 02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"posDetails", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<lanmetia.PosDetailInfoProto> posDetails
		{
			get { return _posDetails; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fullFactor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int fullFactor
		{
			get { return _fullFactor; }
			set { _fullFactor = value; }
		}

		/// <summary>
		/// An empty fullPlus writes nothing and reads back as an empty list rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"fullPlus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<lanmetia.GoddessPlusProto> fullPlus
		{
			get { return _fullPlus; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
