/*
 * Sends receipt-validation data whose tag 3 string changes meaning with type: the same field holds
 * an order id in one case and a signature in the other. When signatureAlgorithm is left empty, it
 * is not written. All three strings start empty and read back empty when absent.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    /// <summary>
    /// A store receipt for the server to validate (NetSender.SEND_RECEIPT_VALIDATING). Type 1: the
    /// receipt and the server's order id; type 2: the order data JSON, its signature and the signature
    /// algorithm.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"ReceiptValidatingRequestProto")]
    public class ReceiptValidatingRequestProto : IExtensible
    {
        /// <summary>
        /// type decides how tags 2 and 3 are read. Since 0 is the default and is never written, a
        /// receiver sees a missing type as 0, which is neither 1 nor 2.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _receipt = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }

        /// <summary>
        /// Strings go out as UTF-8 with a length prefix, so the prefix counts bytes, not
        /// characters.
        /// </summary>
        private string _orderIdOrSignature = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"orderIdOrSignature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string orderIdOrSignature
        {
            get { return _orderIdOrSignature; }
            set { _orderIdOrSignature = value; }
        }

        private string _signatureAlgorithm = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"signatureAlgorithm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string signatureAlgorithm
        {
            get { return _signatureAlgorithm; }
            set { _signatureAlgorithm = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
