/*
 * Pairs an int level with a double amount named LevelUpExp, carried as required protobuf-net
 * fields 1 and 2 and returned unchanged.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "StatueExpConfig")]
	[Serializable]
	public class StatueExpConfig : IExtensible
	{
		private int _StatueLv;

		private double _LevelUpExp;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "StatueLv")]
		public int StatueLv
		{
			get
			{
				return this._StatueLv;
			}
			set
			{
				this._StatueLv = value;
			}
		}

		/// <summary>
		/// As a double, the amount can exceed any integer range. Whole numbers above 2^53 lose
		/// exactness, though: 2^53 + 1 reads back as 2^53.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "LevelUpExp")]
		public double LevelUpExp
		{
			get
			{
				return this._LevelUpExp;
			}
			set
			{
				this._LevelUpExp = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
