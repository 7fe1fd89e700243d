/*
 * Stores one decay row as a protobuf-net message: an int level difference at tag 1 and a double
 * factor at tag 2, both required.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "ExpDecayConfig")]
	public class ExpDecayConfig : IExtensible
	{
		/// <summary>
		/// Varint-encoded, so a negative delta such as -1 takes ten bytes on the wire, while 1
		/// takes one.
		/// </summary>
		private int _LevelDelta;

		private double _DecayFactor;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "LevelDelta", DataFormat = DataFormat.TwosComplement)]
		public int LevelDelta
		{
			get
			{
				return this._LevelDelta;
			}
			set
			{
				this._LevelDelta = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "DecayFactor", DataFormat = DataFormat.TwosComplement)]
		public double DecayFactor
		{
			get
			{
				return this._DecayFactor;
			}
			set
			{
				this._DecayFactor = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
