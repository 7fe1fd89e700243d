/*
 * Pairs an int level at tag 1 with a four-byte fixed float at tag 2 in a protobuf-net message. The
 * class only stores these values.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "ExpConfig")]
	public class ExpConfig : IExtensible
	{
		private int _Level;

		private float _NeedExpBase;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "Level", DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				this._Level = value;
			}
		}

		/// <summary>
		/// FixedSize keeps this float at four bytes; whole numbers above 2^24 can lose precision.
		/// </summary>
		[ProtoMember((int)2, IsRequired = true, Name = "NeedExpBase", DataFormat = DataFormat.FixedSize)]
		public float NeedExpBase
		{
			get
			{
				return this._NeedExpBase;
			}
			set
			{
				this._NeedExpBase = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
