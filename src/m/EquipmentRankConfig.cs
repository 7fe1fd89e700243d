/*
 * Holds one equipment rank row as a protobuf-net message with seven required fields at tags 1 to
 * 7. These mix ints, a string, a double and a four-byte fixed float. Properties only store and
 * return values. Unrecognized tags are kept in the extension object for re-encoding.
 */
using System;
using ProtoBuf;

namespace m
{
	[Serializable, ProtoContract(Name = "EquipmentRankConfig")]
	public class EquipmentRankConfig : IExtensible
	{
		private int _RankID;

		private int _RarityColorID;

		/// <summary>
		/// The property and the wire name are both the lower-case "suffix". Changing the Name
		/// argument alters only the emitted schema, while tag 3 keeps identifying the field.
		/// </summary>
		private string _suffix;

		private double _AttributeMultiplier;

		/// <summary>
		/// Stored as a float with FixedSize, so it always takes four bytes and has less precision
		/// than the double AttributeMultiplier beside it.
		/// </summary>
		private float _ExtraAttribute;

		private int _NeedPlayerRebornTimes;

		/// <summary>
		/// ApptitudeMultiplier is an int, so unlike AttributeMultiplier it cannot hold a fraction:
		/// a value like 1.5 would have to be stored as 1 or 2.
		/// </summary>
		private int _ApptitudeMultiplier;

		private IExtension extensionObject;

		[ProtoMember((int)1, IsRequired = true, Name = "RankID", DataFormat = DataFormat.TwosComplement)]
		public int RankID
		{
			get
			{
				return this._RankID;
			}
			set
			{
				this._RankID = value;
			}
		}

		[ProtoMember((int)2, IsRequired = true, Name = "RarityColorID", DataFormat = DataFormat.TwosComplement)]
		public int RarityColorID
		{
			get
			{
				return this._RarityColorID;
			}
			set
			{
				this._RarityColorID = value;
			}
		}

		[ProtoMember((int)3, IsRequired = true, Name = "suffix", DataFormat = DataFormat.Default)]
		public string suffix
		{
			get
			{
				return this._suffix;
			}
			set
			{
				this._suffix = value;
			}
		}

		[ProtoMember((int)4, IsRequired = true, Name = "AttributeMultiplier", DataFormat = DataFormat.TwosComplement)]
		public double AttributeMultiplier
		{
			get
			{
				return this._AttributeMultiplier;
			}
			set
			{
				this._AttributeMultiplier = value;
			}
		}

		[ProtoMember((int)5, IsRequired = true, Name = "ExtraAttribute", DataFormat = DataFormat.FixedSize)]
		public float ExtraAttribute
		{
			get
			{
				return this._ExtraAttribute;
			}
			set
			{
				this._ExtraAttribute = value;
			}
		}

		[ProtoMember((int)6, IsRequired = true, Name = "NeedPlayerRebornTimes", DataFormat = DataFormat.TwosComplement)]
		public int NeedPlayerRebornTimes
		{
			get
			{
				return this._NeedPlayerRebornTimes;
			}
			set
			{
				this._NeedPlayerRebornTimes = value;
			}
		}

		[ProtoMember((int)7, IsRequired = true, Name = "ApptitudeMultiplier", DataFormat = DataFormat.TwosComplement)]
		public int ApptitudeMultiplier
		{
			get
			{
				return this._ApptitudeMultiplier;
			}
			set
			{
				this._ApptitudeMultiplier = value;
			}
		}

		/// <summary>
		/// Lets protobuf-net keep unknown tags for this rank row.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
