/*
 * Defines a closed set of thirteen document types, each a private-constructor instance whose
 * _Value is its wire text. Parse is the reverse of _Value: each case returns the static field
 * whose text matches. A round trip therefore gives back the identical object, never a copy.
 */
using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// The server's own document types. The static fields are the only instances, so they
    /// compare by reference; on the wire a type is its _Value text.
    /// </summary>
    [DataClass("DocumentType")]
    [EnumClass]
    public class DocumentType
    {
        /// <summary>
        /// Each field's text equals its own name. A new field needs a matching case in Parse, or
        /// parsing its text throws.
        /// </summary>
        public static readonly DocumentType INCOMING_INVOICE = new DocumentType("INCOMING_INVOICE");
        public static readonly DocumentType SALES_DOCUMENT = new DocumentType("SALES_DOCUMENT");
        public static readonly DocumentType PRODUCTION_DOCUMENT = new DocumentType("PRODUCTION_DOCUMENT");
        public static readonly DocumentType TRANSFORMATION_DOCUMENT = new DocumentType("TRANSFORMATION_DOCUMENT");
        public static readonly DocumentType INTERNAL_TRANSFER = new DocumentType("INTERNAL_TRANSFER");
        public static readonly DocumentType WRITEOFF_DOCUMENT = new DocumentType("WRITEOFF_DOCUMENT");
        public static readonly DocumentType OUTGOING_INVOICE = new DocumentType("OUTGOING_INVOICE");
        public static readonly DocumentType INCOMING_INVENTORY = new DocumentType("INCOMING_INVENTORY");
        public static readonly DocumentType RETURNED_INVOICE = new DocumentType("RETURNED_INVOICE");
        public static readonly DocumentType INCOMING_SERVICE = new DocumentType("INCOMING_SERVICE");
        public static readonly DocumentType OUTGOING_SERVICE = new DocumentType("OUTGOING_SERVICE");
        public static readonly DocumentType DISASSEMBLE_DOCUMENT = new DocumentType("DISASSEMBLE_DOCUMENT");
        public static readonly DocumentType INCOMING_RETURNED_INVOICE = new DocumentType("INCOMING_RETURNED_INVOICE");

        /// <summary>
        /// The wire text, never null for any of the declared instances.
        /// </summary>
        private readonly string value;

        /// <summary>
        /// Private, so code outside the class cannot create further instances.
        /// </summary>
        private DocumentType(string value)
        {
            this.value = value;
        }

        public string _Value
        {
            get { return value; }
        }

        /// <summary>
        /// Exact, case-sensitive match; unknown text throws ArgumentException.
        /// </summary>
        public static DocumentType Parse(string value)
        {
            // A null value matches no case and falls through to the throw, and so does a different
            // casing such as "incoming_invoice".
            switch (value)
            {
                case "INCOMING_INVOICE": return INCOMING_INVOICE;
                case "SALES_DOCUMENT": return SALES_DOCUMENT;
                case "PRODUCTION_DOCUMENT": return PRODUCTION_DOCUMENT;
                case "TRANSFORMATION_DOCUMENT": return TRANSFORMATION_DOCUMENT;
                case "INTERNAL_TRANSFER": return INTERNAL_TRANSFER;
                case "WRITEOFF_DOCUMENT": return WRITEOFF_DOCUMENT;
                case "OUTGOING_INVOICE": return OUTGOING_INVOICE;
                case "INCOMING_INVENTORY": return INCOMING_INVENTORY;
                case "RETURNED_INVOICE": return RETURNED_INVOICE;
                case "INCOMING_SERVICE": return INCOMING_SERVICE;
                case "OUTGOING_SERVICE": return OUTGOING_SERVICE;
                case "DISASSEMBLE_DOCUMENT": return DISASSEMBLE_DOCUMENT;
                case "INCOMING_RETURNED_INVOICE": return INCOMING_RETURNED_INVOICE;
            }
            throw new ArgumentException("Undefined enum constant:" + value);
        }
    }
}
