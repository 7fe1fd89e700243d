/*
 * Wraps a single required string under protobuf-net tag 1, with the usual extension slot for
 * fields this contract does not define.
 */
using ProtoBuf;
using System;
namespace m
{
	[ProtoContract(Name = "SymbolsConfig")]
	[Serializable]
	public class SymbolsConfig : IExtensible
	{
		private string _symbol;

		private IExtension extensionObject;

		[ProtoMember(1, DataFormat = DataFormat.Default, IsRequired = true, Name = "symbol")]
		public string symbol
		{
			get
			{
				return this._symbol;
			}
			set
			{
				this._symbol = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
