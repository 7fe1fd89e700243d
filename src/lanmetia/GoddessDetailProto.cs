/*
 * Describes one goddess entry as nested protobuf-net data: an always-written id, an optional total
 * count, and three repeated lists of BlessPlayerProto, ItemProto and IntStringProto elements.
 * GoddessProto and BlessResponseProto both embed this type, so changes to its tags affect both of
 * those messages on the wire. Each list element is written as its own length-delimited field, so
 * an empty list produces no bytes.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GoddessDetailProto")]
	public class GoddessDetailProto : global::ProtoBuf.IExtensible
	{
		private int _id;
		private int _totalBlessedTimes;
		/// <summary>
		/// The three lists are readonly and created here, so they are never null after construction
		/// or deserialization; protobuf-net appends decoded elements, e.g. a payload with two tag-3
		/// entries gives blessPlayerTimes.Count == 2 on a fresh instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<lanmetia.BlessPlayerProto> _blessPlayerTimes = new global::System.Collections.Generic.List<lanmetia.BlessPlayerProto>();
		private readonly global::System.Collections.Generic.List<lanmetia.ItemProto> _rewards = new global::System.Collections.Generic.List<lanmetia.ItemProto>();
		private readonly global::System.Collections.Generic.List<lanmetia.IntStringProto> _luckyPlayer = new global::System.Collections.Generic.List<lanmetia.IntStringProto>();

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalBlessedTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int totalBlessedTimes
		{
			get { return _totalBlessedTimes; }
			set { _totalBlessedTimes = value; }
		}
		/// <summary>
		/// Repeated members take no IsRequired or DefaultValue; an empty list is simply not written
		/// and reads back as an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"blessPlayerTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<lanmetia.BlessPlayerProto> blessPlayerTimes
		{
			get { return _blessPlayerTimes; }
		}

		[global::ProtoBuf.ProtoMember(4, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<lanmetia.ItemProto> rewards
		{
			get { return _rewards; }
		}

		[global::ProtoBuf.ProtoMember(5, Name=@"luckyPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<lanmetia.IntStringProto> luckyPlayer
		{
			get { return _luckyPlayer; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
