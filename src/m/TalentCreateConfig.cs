/*
 * Pairs an int count with a long amount named CreateNeTalentNeedCount, serialized as required
 * protobuf-net fields 1 and 2.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "TalentCreateConfig")]
	[Serializable]
	public class TalentCreateConfig : IExtensible
	{
		private int _TalentCount;

		private long _CreateNeTalentNeedCount;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "TalentCount")]
		public int TalentCount
		{
			get
			{
				return this._TalentCount;
			}
			set
			{
				this._TalentCount = value;
			}
		}

		/// <summary>
		/// A long holds amounts above the int limit of 2,147,483,647. As a varint, a value like
		/// 3,000,000,000 takes five bytes.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "CreateNeTalentNeedCount")]
		public long CreateNeTalentNeedCount
		{
			get
			{
				return this._CreateNeTalentNeedCount;
			}
			set
			{
				this._CreateNeTalentNeedCount = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
