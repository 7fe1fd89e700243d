/*
 * Holds one tip as three required protobuf-net fields: an int ID, the tip text and an int named
 * FunctionVersionNeeded, each a plain pass-through.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "TipsConfig")]
	[Serializable]
	public class TipsConfig : IExtensible
	{
		private int _tipsID;

		private string _TipsString;

		private int _FunctionVersionNeeded;

		private IExtension extensionObject;

		/// <summary>
		/// tipsID keeps its lower-camel name in the contract too; tag 1 is what binary data is
		/// keyed on.
		/// </summary>
		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "tipsID")]
		public int tipsID
		{
			get
			{
				return this._tipsID;
			}
			set
			{
				this._tipsID = value;
			}
		}

		[ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = true, Name = "TipsString")]
		public string TipsString
		{
			get
			{
				return this._TipsString;
			}
			set
			{
				this._TipsString = value;
			}
		}

		/// <summary>
		/// The class compares this int against nothing; it is stored and returned as given.
		/// </summary>
		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = "FunctionVersionNeeded")]
		public int FunctionVersionNeeded
		{
			get
			{
				return this._FunctionVersionNeeded;
			}
			set
			{
				this._FunctionVersionNeeded = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
