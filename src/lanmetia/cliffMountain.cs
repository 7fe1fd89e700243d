/*
 * Declares the CliffMountain message contracts for protobuf-net. Area and mine data nest three
 * deep. CliffMountainAllAreaProto lists CliffMountainAreaProto entries, and each entry is keyed
 * and lists CliffMountainMineProto records. CliffMountainDetailProto embeds one whole area as
 * mineDetail, so CliffMountainProto and OpenCliffMountainResponseProto carry full areas through
 * their detail lists. The rob, take-or-give-up and refresh responses return CliffMountainMineProto
 * records, and the two reward messages carry ItemProto lists. Most messages pair a required result
 * code with optional payloads.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
	//获得矿山信息
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CliffMountainAllAreaProto")]
	public  class CliffMountainAllAreaProto : global::ProtoBuf.IExtensible
	{
		public CliffMountainAllAreaProto() {}

		/// <summary>
		/// Areas are decoded in wire order, so readers see them in the order the sender wrote them.
		/// An empty list produces no tag 1 bytes at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CliffMountainAreaProto> _cmAreaInfo = new global::System.Collections.Generic.List<CliffMountainAreaProto>();
		[global::ProtoBuf.ProtoMember(1, Name="cmAreaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CliffMountainAreaProto> cmAreaInfo
		{
			get { return _cmAreaInfo; }
		}

		/// <summary>
		/// This optional long is omitted at 0 and reads back as 0.
		/// </summary>
		private long _lastOutputTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="lastOutputTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastOutputTime
		{
			get { return _lastOutputTime; }
			set { _lastOutputTime = value; }
		}
		/// <summary>
		/// Tags this contract does not know are kept here, so re-encoding a decoded message does
		/// not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CliffMountainAreaProto")]
	public  class CliffMountainAreaProto : global::ProtoBuf.IExtensible
	{
		public CliffMountainAreaProto() {}
		/// <summary>
		/// The key is required, so every area carries it even when it is 0. It is the only
		/// identifier an area has in this contract.
		/// </summary>
		private int _key;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int key
		{
			get { return _key; }
			set { _key = value; }
		}
		/// <summary>
		/// The property keeps its capitalised name. Only tag 2 matters on the wire, so renaming the
		/// property changes nothing for the other side, but changing the tag breaks decoding there.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CliffMountainMineProto> _CliffMountain = new global::System.Collections.Generic.List<CliffMountainMineProto>();
		[global::ProtoBuf.ProtoMember(2, Name="CliffMountain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CliffMountainMineProto> CliffMountain
		{
			get { return _CliffMountain; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//获得矿山某俄个区详细信息proto
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CliffMountainProto")]
	public class CliffMountainProto : global::ProtoBuf.IExtensible
	{
		public CliffMountainProto() {}
		
		/// <summary>
		/// Each CliffMountainDetailProto here may itself embed a full area, so this one list can
		/// carry several nested mine lists at once.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CliffMountainDetailProto> _detailProto = new global::System.Collections.Generic.List<CliffMountainDetailProto>();
		[global::ProtoBuf.ProtoMember(1, Name="detailProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CliffMountainDetailProto> detailProto
		{
			get { return _detailProto; }
		}
  
		/// <summary>
		/// This repeated int is not packed, so every id gets its own key: the list 5, 7 is written
		/// as 10 05 10 07. A negative id would take ten bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _achievementMineId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name="achievementMineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> achievementMineId
		{
			get { return _achievementMineId; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//矿山详细
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CliffMountainDetailProto")]
	public class CliffMountainDetailProto : global::ProtoBuf.IExtensible
	{
		public CliffMountainDetailProto() {}
		
		/// <summary>
		/// The id is required under tag 1 and always written, so a detail never reaches the wire
		/// without an id.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Bools are varints of 0 or 1. true is written as 10 01, while false is omitted, so a
		/// missing tag 2 reads as false.
		/// </summary>
		private bool _isOpen;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}
		/// <summary>
		/// This optional long is written only when it is non-zero.
		/// </summary>
		private long _freeTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="freeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long freeTime
		{
			get { return _freeTime; }
			set { _freeTime = value; }
		}
		/// <summary>
		/// Embeds a whole CliffMountainAreaProto, including its mine list, under key 0x22. A null
		/// value is skipped, and an absent tag leaves the property null.
		/// </summary>
		private CliffMountainAreaProto _mineDetail;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="mineDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public CliffMountainAreaProto mineDetail
		{
			get { return _mineDetail; }
			set { _mineDetail = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//矿山详细
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CliffMountainMineProto")]
	public class CliffMountainMineProto : global::ProtoBuf.IExtensible
	{
		public CliffMountainMineProto() {}
		/// <summary>
		/// id and mineType are both required, so every mine record on the wire carries both, even
		/// when they are zero.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _mineType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="mineType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mineType
		{
			get { return _mineType; }
			set { _mineType = value; }
		}
		/// <summary>
		/// The level under tag 3 is optional, and a level of 0 is omitted.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// This optional int is not sent at 0, so an absent tag 4 reads back as 0.
		/// </summary>
		private int _outPutNum;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="outPutNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int outPutNum
		{
			get { return _outPutNum; }
			set { _outPutNum = value; }
		}
		/// <summary>
		/// A nested OpponentProto under key 0x2A. It is omitted from the wire, and left null after
		/// decoding, when the record has none.
		/// </summary>
		private OpponentProto _ownerInfo;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="ownerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public OpponentProto ownerInfo
		{
			get { return _ownerInfo; }
			set { _ownerInfo = value; }
		}
		/// <summary>
		/// Tags 6 and 8 are both optional longs. Each is omitted at 0, so a receiver sees 0
		/// whenever the sender did not set it.
		/// </summary>
		private long _ownTime;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="ownTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long ownTime
		{
			get { return _ownTime; }
			set { _ownTime = value; }
		}
		/// <summary>
		/// This optional int under tag 7 is written only when it is non-zero.
		/// </summary>
		private int _remainNum;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="remainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int remainNum
		{
			get { return _remainNum; }
			set { _remainNum = value; }
		}
		private long _quitTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="quitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long quitTime
		{
			get { return _quitTime; }
			set { _quitTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//开启采矿
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="OpenCliffMountainResponseProto")]
	public class OpenCliffMountainResponseProto : global::ProtoBuf.IExtensible
	{
		public OpenCliffMountainResponseProto() {}
		/// <summary>
		/// The result code is required, so it is written even at 0 and the receiver always finds
		/// tag 1.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Unlike the single mineDetail in CliffMountainDetailProto, this is a list of whole detail
		/// records. It is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CliffMountainDetailProto> _mineDetail = new global::System.Collections.Generic.List<CliffMountainDetailProto>();
		[global::ProtoBuf.ProtoMember(2, Name="mineDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CliffMountainDetailProto> mineDetail
		{
			get { return _mineDetail; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//抢矿
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RobMineResponseProto")]
	public class RobMineResponseProto : global::ProtoBuf.IExtensible
	{
		public RobMineResponseProto() {}
		/// <summary>
		/// The result is required and always present, unlike isWin.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// This is an int, not a bool, so any value is carried as is. Like the other optional ints,
		/// 0 is omitted from the wire.
		/// </summary>
		private int _isWin;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int isWin
		{
			get { return _isWin; }
			set { _isWin = value; }
		}
		/// <summary>
		/// battleInfo, newMineInfo and opponent are independent optional submessages under tags 3
		/// to 5. After decoding, any combination of them may be null.
		/// </summary>
		private ArenaBattleInfoProto _battleInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public ArenaBattleInfoProto battleInfo
		{
			get { return _battleInfo; }
			set { _battleInfo = value; }
		}
		/// <summary>
		/// newMineInfo has the same CliffMountainMineProto shape that the refresh and
		/// take-or-give-up responses return, so one reader can handle all three.
		/// </summary>
		private CliffMountainMineProto _newMineInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="newMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public CliffMountainMineProto newMineInfo
		{
			get { return _newMineInfo; }
			set { _newMineInfo = value; }
		}
		/// <summary>
		/// This uses OpponentProto, the same type as a mine's ownerInfo.
		/// </summary>
		private OpponentProto _opponent;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public OpponentProto opponent
		{
			get { return _opponent; }
			set { _opponent = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//放弃或领取
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TakeOrGiveUpRequestProto")]
	public class TakeOrGiveUpRequestProto : global::ProtoBuf.IExtensible
	{
		public TakeOrGiveUpRequestProto() {}
		/// <summary>
		/// areaId is the only required field of this request. mineId and operatType are dropped
		/// from the wire at 0, so the receiver reads 0 for both when they are unset. For example, a
		/// request for area 2 alone encodes as 08 02.
		/// </summary>
		private int _areaId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int areaId
		{
			get { return _areaId; }
			set { _areaId = value; }
		}
		private int _mineId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="mineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mineId
		{
			get { return _mineId; }
			set { _mineId = value; }
		}
		/// <summary>
		/// This optional int is never sent at 0, so a value of 0 cannot be told apart from a value
		/// that was never set.
		/// </summary>
		private int _operatType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="operatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int operatType
		{
			get { return _operatType; }
			set { _operatType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//放弃或领取响应
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TakeOrGiveUpResponseProto")]
	public class TakeOrGiveUpResponseProto : global::ProtoBuf.IExtensible
	{
		public TakeOrGiveUpResponseProto() {}
		/// <summary>
		/// The result is required and always written.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// newMineInfo under key 0x12 is optional. It is skipped when null on write and stays null
		/// when the tag is absent.
		/// </summary>
		private CliffMountainMineProto _newMineInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="newMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public CliffMountainMineProto newMineInfo
		{
			get { return _newMineInfo; }
			set { _newMineInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//展示矿石
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CliffMountainShowRewardProto")]
	public class CliffMountainShowRewardProto : global::ProtoBuf.IExtensible
	{
		public CliffMountainShowRewardProto() {}
		
		/// <summary>
		/// This is the only field of the message, so an empty item list serialises to zero bytes
		/// and decodes to an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
		[global::ProtoBuf.ProtoMember(1, Name="items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemProto> items
		{
			get { return _items; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	//领取矿石
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CliffMountainGetRewardProto")]
	public class CliffMountainGetRewardProto : global::ProtoBuf.IExtensible
	{
		public CliffMountainGetRewardProto() {}
		
		/// <summary>
		/// The result is required, so it is always present even when there are no items.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// This is the same ItemProto list as in the show-reward message, but under tag 2, since
		/// tag 1 holds the result.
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

	//更新矿山
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RefreshCliffMountainResponseProto")]
	public class RefreshCliffMountainResponseProto : global::ProtoBuf.IExtensible
	{
		public RefreshCliffMountainResponseProto() {}	
		/// <summary>
		/// The result code is required and written even at 0.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// This list holds CliffMountainMineProto records, not detail records, even though it
		/// shares the mineDetail name with OpenCliffMountainResponseProto. Each element is a tag 2
		/// submessage.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CliffMountainMineProto> _mineDetail = new global::System.Collections.Generic.List<CliffMountainMineProto>();
		[global::ProtoBuf.ProtoMember(2, Name="mineDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CliffMountainMineProto> mineDetail
		{
			get { return _mineDetail; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
