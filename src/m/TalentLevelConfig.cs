/*
 * Pairs an int talent level with a double amount named TalentLevelUpNeedCount, carried as required
 * protobuf-net fields 1 and 2 and returned unchanged.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "TalentLevelConfig")]
	[Serializable]
	public class TalentLevelConfig : IExtensible
	{
		private int _TalentLevel;

		private double _TalentLevelUpNeedCount;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "TalentLevel")]
		public int TalentLevel
		{
			get
			{
				return this._TalentLevel;
			}
			set
			{
				this._TalentLevel = value;
			}
		}

		/// <summary>
		/// Held as a double rather than an integer type, so values past the long range still fit,
		/// at the cost of exact whole numbers above 2^53.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "TalentLevelUpNeedCount")]
		public double TalentLevelUpNeedCount
		{
			get
			{
				return this._TalentLevelUpNeedCount;
			}
			set
			{
				this._TalentLevelUpNeedCount = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
