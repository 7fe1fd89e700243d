/*
 * Holds a double multiplier under tag 1 and an int skill id under tag 2 for protobuf-net. The
 * multiplier is marked required and is written on every serialization. peakSkillId is omitted when
 * it is 0 and reads back as 0 when absent.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GoddessAbilityProto")]
	public class GoddessAbilityProto : global::ProtoBuf.IExtensible
	{
		private double _attributeMulti;
		private int _peakSkillId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"attributeMulti", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double attributeMulti
		{
			get { return _attributeMulti; }
			set { _attributeMulti = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"peakSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int peakSkillId
		{
			get { return _peakSkillId; }
			set { _peakSkillId = value; }
		}
		/// <summary>
		/// Created only on demand; holds any fields whose tags this class does not declare, so they
		/// are kept through a decode and re-encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
