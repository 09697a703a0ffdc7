/*
 * Defines ExternalDocumentType, an enum-like class whose instances are the eighteen static
 * readonly constants built by its private constructor. Each constant pairs a string value with a
 * numeric id and, where one exists, the matching DocumentType, and it derives its localization
 * resource id from the string value. Parse maps the string back to its constant, and VALUES lists
 * every constant in declaration order. A new constant must therefore be added to the field list,
 * the Parse switch and the VALUES array together, or the three will disagree.
 */
using System;
using Brarovo.Framework.Data;
using Brarovo.Common.Localization;

namespace Brarovo.Data
{

	[DataClass("ExternalDocumentType")]
	[EnumClass]
	public class ExternalDocumentType : LocalizableName<ExternalDocumentType>
	{
		#region Static

		/// <summary>
		/// Matches the exact, case-sensitive text held in _Value: "CASH_FLOW" returns CASH_FLOW,
		/// while "cash_flow" falls through and throws ArgumentException. A null value matches no
		/// case, so it also throws, and its message ends right after the colon.
		/// </summary>
		public static ExternalDocumentType Parse(string value)
		{
			switch(value)
			{
				case "INCOMING_INVOICE": return INCOMING_INVOICE;
				case "SALES_DOCUMENT": return SALES_DOCUMENT;
				case "PRODUCTION_DOCUMENT": return PRODUCTION_DOCUMENT;
				case "TRANSFORMATION_DOCUMENT": return TRANSFORMATION_DOCUMENT;
				case "INTERNAL_TRANSFER": return INTERNAL_TRANSFER;
				case "WRITEOFF_DOCUMENT": return WRITEOFF_DOCUMENT;
				case "OUTGOING_INVOICE": return OUTGOING_INVOICE;
				case "PROFIT_TAKING_DOCUMENT": return PROFIT_TAKING_DOCUMENT;
				case "INCOMING_INVENTORY": return INCOMING_INVENTORY;
				case "RETURNED_INVOICE": return RETURNED_INVOICE;
				case "CASH_FLOW": return CASH_FLOW;
				case "EMPLOYEE_TIME_ACCOUNTING": return EMPLOYEE_TIME_ACCOUNTING;
				case "EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING": return EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING;
				case "SESSION_ORDERS": return SESSION_ORDERS;
				case "INCOMING_SERVICE": return INCOMING_SERVICE;
				case "OUTGOING_SERVICE": return OUTGOING_SERVICE;
				case "DISASSEMBLE_DOCUMENT": return DISASSEMBLE_DOCUMENT;
				case "INCOMING_RETURNED_INVOICE": return INCOMING_RETURNED_INVOICE;
			}
			throw new ArgumentException("Undefined enum constant:" + value);
		}

		#endregion

		#region Constructor
		/// <summary>
		/// Private, so no instances beyond the constants below can be created with new. For
		/// example, the value CASH_FLOW yields the resource id EXTERNALDOCUMENTTYPE_NAME_CASH_FLOW.
		/// </summary>
		private ExternalDocumentType(string value, int id, DocumentType nativeType)
		{
			this.__value = value;
			this.__nameResId = "EXTERNALDOCUMENTTYPE_NAME_" + value;
			this.id = id;
			this.nativeType = nativeType;
		}
		#endregion

		#region Constants

		public static readonly ExternalDocumentType INCOMING_INVOICE = new ExternalDocumentType("INCOMING_INVOICE", 1, DocumentType.INCOMING_INVOICE);
		public static readonly ExternalDocumentType SALES_DOCUMENT = new ExternalDocumentType("SALES_DOCUMENT", 2, DocumentType.SALES_DOCUMENT);
		public static readonly ExternalDocumentType PRODUCTION_DOCUMENT = new ExternalDocumentType("PRODUCTION_DOCUMENT", 3, DocumentType.PRODUCTION_DOCUMENT);
		public static readonly ExternalDocumentType TRANSFORMATION_DOCUMENT = new ExternalDocumentType("TRANSFORMATION_DOCUMENT", 4, DocumentType.TRANSFORMATION_DOCUMENT);
		public static readonly ExternalDocumentType INTERNAL_TRANSFER = new ExternalDocumentType("INTERNAL_TRANSFER", 5, DocumentType.INTERNAL_TRANSFER);
		public static readonly ExternalDocumentType WRITEOFF_DOCUMENT = new ExternalDocumentType("WRITEOFF_DOCUMENT", 6, DocumentType.WRITEOFF_DOCUMENT);
		public static readonly ExternalDocumentType OUTGOING_INVOICE = new ExternalDocumentType("OUTGOING_INVOICE", 7, DocumentType.OUTGOING_INVOICE);
		/// <summary>
		/// PROFIT_TAKING_DOCUMENT, CASH_FLOW, both EMPLOYEE_TIME_ACCOUNTING constants and
		/// SESSION_ORDERS pass null as their DocumentType, so NativeType must be null-checked
		/// before use.
		/// </summary>
		public static readonly ExternalDocumentType PROFIT_TAKING_DOCUMENT = new ExternalDocumentType("PROFIT_TAKING_DOCUMENT", 8, null);
		public static readonly ExternalDocumentType INCOMING_INVENTORY = new ExternalDocumentType("INCOMING_INVENTORY", 9, DocumentType.INCOMING_INVENTORY);
		public static readonly ExternalDocumentType RETURNED_INVOICE = new ExternalDocumentType("RETURNED_INVOICE", 10, DocumentType.RETURNED_INVOICE);
		public static readonly ExternalDocumentType CASH_FLOW = new ExternalDocumentType("CASH_FLOW", 11, null);
		public static readonly ExternalDocumentType EMPLOYEE_TIME_ACCOUNTING = new ExternalDocumentType("EMPLOYEE_TIME_ACCOUNTING", 12, null);
		/// <summary>
		/// Reuses id 12, the same as EMPLOYEE_TIME_ACCOUNTING, so Id alone cannot tell these two
		/// constants apart; compare _Value or the references instead.
		/// </summary>
		public static readonly ExternalDocumentType EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING = new ExternalDocumentType("EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING", 12, null);
		public static readonly ExternalDocumentType SESSION_ORDERS = new ExternalDocumentType("SESSION_ORDERS", 13, null);
		public static readonly ExternalDocumentType INCOMING_SERVICE = new ExternalDocumentType("INCOMING_SERVICE", 14, DocumentType.INCOMING_SERVICE);
		public static readonly ExternalDocumentType OUTGOING_SERVICE = new ExternalDocumentType("OUTGOING_SERVICE", 15, DocumentType.OUTGOING_SERVICE);
		public static readonly ExternalDocumentType DISASSEMBLE_DOCUMENT = new ExternalDocumentType("DISASSEMBLE_DOCUMENT", 16, DocumentType.DISASSEMBLE_DOCUMENT);
		public static readonly ExternalDocumentType INCOMING_RETURNED_INVOICE = new ExternalDocumentType("INCOMING_RETURNED_INVOICE", 17, DocumentType.INCOMING_RETURNED_INVOICE);

		/// <summary>
		/// Builds a new array on every read, so a caller may sort or overwrite it without affecting
		/// other callers. Its order follows declaration, and the ids run from 1 to 17 with 12
		/// appearing twice.
		/// </summary>
		public static ExternalDocumentType[] VALUES
		{
			get
			{
				return new ExternalDocumentType[]
					{
						INCOMING_INVOICE,
						SALES_DOCUMENT,
						PRODUCTION_DOCUMENT,
						TRANSFORMATION_DOCUMENT,
						INTERNAL_TRANSFER,
						WRITEOFF_DOCUMENT,
						OUTGOING_INVOICE,
						PROFIT_TAKING_DOCUMENT,
						INCOMING_INVENTORY,
						RETURNED_INVOICE,
						CASH_FLOW,
						EMPLOYEE_TIME_ACCOUNTING,
						EMPLOYEE_TIME_ACCOUNTING_WITH_DAYS_NIGHTS_AND_OTHER_GROUPING,
						SESSION_ORDERS,
						INCOMING_SERVICE,
						OUTGOING_SERVICE,
						DISASSEMBLE_DOCUMENT,
						INCOMING_RETURNED_INVOICE
					};
			}
		}
		#endregion

		#region Fields
		/// <summary>
		/// All four fields are readonly and set only in the private constructor, so a constant
		/// never changes after static initialization.
		/// </summary>
		private readonly int id;
		private readonly DocumentType nativeType;

		private readonly string __value;
		private readonly string __nameResId;
		#endregion

		#region Properties

		/// <summary>
		/// _Value is the string that Parse accepts, so Parse(x._Value) returns x for every constant
		/// listed in VALUES.
		/// </summary>
		public string _Value
		{
			get
			{
				return __value;
			}
		}

		/// <summary>
		/// Overrides the base resource id with the string built in the constructor from the
		/// EXTERNALDOCUMENTTYPE_NAME_ prefix and the value.
		/// </summary>
		public override string NameResId
		{
			get
			{
				return __nameResId;
			}
		}

		/// <summary>
		/// Not unique across constants; see the duplicate 12 above.
		/// </summary>
		public int Id
		{
			get
			{
				return id;
			}
		}

		/// <summary>
		/// Null for the five constants with no DocumentType counterpart.
		/// </summary>
		public DocumentType NativeType
		{
			get
			{
				return nativeType;
			}
		}

		#endregion
	}

}
