/*
 * Declares the BackyardMine message contracts for protobuf-net: a full listing, a single detail
 * record, an upgrade response, and two reward messages. BackyardMineDetailProto is the shared
 * unit. It is repeated inside BackyardMineProto and embedded once in
 * BackyardMineUpgradeResponseProto. Both reward messages carry ItemProto lists. Result codes are
 * required, so they reach the wire even when zero. The other scalars are optional and are skipped
 * whenever they hold their default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
	//获得农场信息
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BackyardMineProto")]
	public class BackyardMineProto : global::ProtoBuf.IExtensible
	{
		public BackyardMineProto() {}

		/// <summary>
		/// Each element is a length-delimited submessage under key 0x0A. An empty list writes
		/// nothing, and decoding then leaves it empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BackyardMineDetailProto> _backyardMineDetail = new global::System.Collections.Generic.List<BackyardMineDetailProto>();
		[global::ProtoBuf.ProtoMember(1, Name="backyardMineDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BackyardMineDetailProto> backyardMineDetail
		{
			get { return _backyardMineDetail; }
		}

		/// <summary>
		/// This optional long is omitted when 0, so a receiver cannot tell 0 from a value that was
		/// never set.
		/// </summary>
		private long _getBackyardMineTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="getBackyardMineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long getBackyardMineTime
		{
			get { return _getBackyardMineTime; }
			set { _getBackyardMineTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//农场详细信息
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BackyardMineDetailProto")]
	public class BackyardMineDetailProto : global::ProtoBuf.IExtensible
	{
		public BackyardMineDetailProto() {}
		/// <summary>
		/// Tags 1 and 2 are required and always written. A detail with id 0 and type 0 still costs
		/// four bytes: 08 00 10 00.
		/// </summary>
		private int _backyardMineId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="backyardMineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int backyardMineId
		{
			get { return _backyardMineId; }
			set { _backyardMineId = value; }
		}
		private int _backyardMineType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="backyardMineType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int backyardMineType
		{
			get { return _backyardMineType; }
			set { _backyardMineType = value; }
		}
		/// <summary>
		/// level and curOutputNum are optional: at 0 they are omitted and read back as 0. Because
		/// they are encoded as two's-complement varints, a negative value would take ten bytes.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _curOutputNum;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="curOutputNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int curOutputNum
		{
			get { return _curOutputNum; }
			set { _curOutputNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//农场升级
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BackyardMineUpgradeResponseProto")]
	public class BackyardMineUpgradeResponseProto : global::ProtoBuf.IExtensible
	{
		public BackyardMineUpgradeResponseProto() {}
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// This is a nested message under key 0x12. It is skipped on write when null, and a
		/// response without tag 2 decodes with it left null, so readers must check it before use.
		/// </summary>
		private BackyardMineDetailProto _backyardMineDetail;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="backyardMineDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public BackyardMineDetailProto backyardMineDetail
		{
			get { return _backyardMineDetail; }
			set { _backyardMineDetail = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//农场展示
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BackyardMineShowRewardProto")]
	public class BackyardMineShowRewardProto : global::ProtoBuf.IExtensible
	{
		public BackyardMineShowRewardProto() {}

		/// <summary>
		/// Items are encoded in list order, one tag 1 submessage each, and are decoded back in the
		/// same order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
		[global::ProtoBuf.ProtoMember(1, Name="items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemProto> items
		{
			get { return _items; }
		}

		/// <summary>
		/// This long is omitted at 0. As a varint, a large positive value takes up to ten bytes.
		/// </summary>
		private long _nextGetMineTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="nextGetMineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long nextGetMineTime
		{
			get { return _nextGetMineTime; }
			set { _nextGetMineTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//农场领取
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BackyardMineGetRewardProto")]
	public class BackyardMineGetRewardProto : global::ProtoBuf.IExtensible
	{
		public BackyardMineGetRewardProto() {}
		/// <summary>
		/// The result is required, so it is present on the wire even when the items list is empty.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// This has the same shape as the items list in BackyardMineShowRewardProto, but sits under
		/// tag 2 because tag 1 here is the result.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
		[global::ProtoBuf.ProtoMember(2, Name="items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemProto> items
		{
			get { return _items; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
