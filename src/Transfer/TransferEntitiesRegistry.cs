/*
 * RegisterClasses fills the shared table of EntitiesRegistryBase through AddType. The first block
 * pairs .NET system, framework and collection types with fully qualified Java names such as
 * java.lang.String or java.util.HashMap, so those types cross to the Java side under names it
 * knows. The second block passes only the type for this program's transfer classes, with no
 * explicit name; the data classes shown here each carry a DataClass attribute naming them. The
 * method is static and takes no arguments, so one call registers everything.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.Transfer
{
	/// <summary>
	/// Регистрация классов для сериализации, клонирования и сравнения.
	/// </summary>
    public class TransferEntitiesRegistry : EntitiesRegistryBase
    {
		/// <summary>
		/// Регистрация типов данных
		/// </summary>
        public static void RegisterClasses()
        {
			// Void, Type and FieldInfo get their Java counterparts (java.lang.Class for Type,
			// java.lang.reflect.Field for FieldInfo), so type and field objects themselves have
			// names on both sides.
			AddType(typeof(void), "java.lang.Void");
			AddType(typeof(string), "java.lang.String");
			AddType(typeof(Type), "java.lang.Class");
			AddType(typeof(System.Reflection.FieldInfo), "java.lang.reflect.Field");

			// Numeric pairs follow size and signedness: Java's byte is signed (-128 to 127), so it
			// matches SByte rather than Byte, and the 32-bit Single matches Java's float. Int32,
			// Int64 and Int16 map to the boxed Integer, Long and Short classes.
			AddType(typeof(Int32), "java.lang.Integer");
			AddType(typeof(Int64), "java.lang.Long");
    		AddType(typeof(Int16), "java.lang.Short");
			AddType(typeof(SByte), "java.lang.Byte");
    		AddType(typeof(Boolean), "java.lang.Boolean");
    		AddType(typeof(Char), "java.lang.Character");
    		AddType(typeof(Double), "java.lang.Double");
    		AddType(typeof(Single), "java.lang.Float");
    		// Decimal goes to BigDecimal because Java has no fixed decimal primitive; the price
    		// fields in the data classes, decimal? values and decimal dictionary values, are of
    		// this type.
    		AddType(typeof(Decimal), "java.math.BigDecimal");
			// DateTime pairs with java.util.Date and TimeSpan with java.sql.Time; the document
			// dates and the import settings' date window are DateTime values.
			AddType(typeof(DateTime), "java.util.Date");
			AddType(typeof(TimeSpan), "java.sql.Time");

			// Object gets java.lang.Object so that values declared only as object also have a
			// name.
			AddType(typeof(Object), "java.lang.Object");

			// Framework base types go under brarovo package names; PrimaryServerImportSettings
			// derives from PersistedEntity, which is registered here.
			AddType(typeof(Guid), "brarovo.db.Guid");
			AddType(typeof(PersistedEntity), "brarovo.db.PersistedEntity");
			AddType(typeof(Entity), "brarovo.db.Entity");
			AddType(typeof(CachedEntity), "brarovo.db.CachedEntity");
			// These are registered as open generic definitions: EntityList<>, ByValue<> and
			// Pair<,> carry no type arguments, matching the Java class names, which have none
			// either.
			AddType(typeof(EntityList<>), "brarovo.db.EntityList");
			AddType(typeof(ByValue<>), "brarovo.db.ByValue");
			AddType(typeof(Pair<,>), "brarovo.utils.Pair");

			AddType(typeof(XmlAsValue), "brarovo.db.XmlAsValue");
			AddType(typeof(EntitiesUpdate), "brarovo.back.cache.EntitiesUpdate");
			AddType(typeof(EntitiesUpdateItem), "brarovo.db.EntitiesUpdateItem");

			// Collections map to concrete Java classes: HashSet<> to HashSet, List<> to ArrayList,
			// Dictionary<,> to HashMap. The data classes here hold HashSet<DocumentType>,
			// List<ExternalTreeMenuChangeDocumentItem> and Dictionary<int, RKeeperItem> values of
			// these kinds.
			AddType(typeof(HashSet<>), "java.util.HashSet");

			AddType(typeof(List<>), "java.util.ArrayList");

			AddType(typeof(Dictionary<,>), "java.util.HashMap");

			// Only the base Exception type is paired, with java.lang.Exception; no derived
			// exception type appears in this list.
			AddType(typeof(Exception), "java.lang.Exception");

            // From here on the one-argument overload is used for the program's own transfer types,
            // with no name given in the call.
            AddType(typeof(ClientInfo));
            AddType(typeof(EntityImporter));
            AddType(typeof(ExternalCafeSession));
            AddType(typeof(ExternalCreditOrderPayment));
            AddType(typeof(ExternalDepartment));
            AddType(typeof(ExternalNonCashOrderPayment));
            AddType(typeof(ExternalOrder));
            AddType(typeof(ExternalOrderItem));
            AddType(typeof(ExternalOrderPayment));
            AddType(typeof(ExternalPayInOut));
            AddType(typeof(FinFormInfo));
            AddType(typeof(MappedEntityImporter));
            AddType(typeof(MappingConst));
            AddType(typeof(MappingElement));
            AddType(typeof(MultiDepartmentableEntityImporter));
            AddType(typeof(SessionsWithRevision));
            AddType(typeof(SimpleEntityImporter));
            AddType(typeof(ExternalDiscount));
            AddType(typeof(ExternalDiscountCard));
            AddType(typeof(ExternalDiscountInfo));
            AddType(typeof(ExternalDiscountPeriod));
            AddType(typeof(ExternalOrderDiscount));
            AddType(typeof(ExternalOrderIncrease));
            AddType(typeof(ExternalOrderSumCorrection));
            AddType(typeof(DocumentExportFilter));
            AddType(typeof(ExternalAccount));
            AddType(typeof(ExternalCashFlow));
            AddType(typeof(ExternalCounteragent));
            AddType(typeof(ExternalDisassembleDocument));
            AddType(typeof(ExternalDisassembleDocumentItem));
            AddType(typeof(ExternalDocument));
            AddType(typeof(ExternalDocumentItem));
            AddType(typeof(ExternalDocumentType));
            AddType(typeof(ExternalIncomingReturnedInvoice));
            AddType(typeof(ExternalIncomingReturnedInvoiceItem));
            AddType(typeof(ExternalIncomingService));
            AddType(typeof(ExternalInternalTransfer));
            AddType(typeof(ExternalInternalTransferItem));
            AddType(typeof(ExternalInventory));
            AddType(typeof(ExternalInventoryItem));
            AddType(typeof(ExternalInvoice));
            AddType(typeof(ExternalInvoiceItem));
            AddType(typeof(ExternalOutgoingInvoice));
            AddType(typeof(ExternalOutgoingInvoiceItem));
            AddType(typeof(ExternalOutgoingService));
            AddType(typeof(ExternalProductDocumentItem));
            AddType(typeof(ExternalProductItem));
            AddType(typeof(ExternalProduction));
            AddType(typeof(ExternalProductionItem));
            AddType(typeof(ExternalProfitTaking));
            AddType(typeof(ExternalProfitTakingItem));
            AddType(typeof(ExternalReturnedInvoice));
            AddType(typeof(ExternalReturnedInvoiceItem));
            AddType(typeof(ExternalSaleBaseItem));
            AddType(typeof(ExternalSaleDocument));
            AddType(typeof(ExternalSaleDocumentItem));
            AddType(typeof(ExternalServiceItem));
            AddType(typeof(ExternalStoreDocumentItem));
            AddType(typeof(ExternalTransformation));
            AddType(typeof(ExternalTransformationItem));
            AddType(typeof(ExternalWriteoff));
            AddType(typeof(ExternalWriteoffItem));
            AddType(typeof(CashFlowField));
            AddType(typeof(DisassembleDocumentField));
            AddType(typeof(EmploeeTimeSheetField));
            AddType(typeof(IncomingInvoiceField));
            AddType(typeof(IncomingReturnedInvoiceField));
            AddType(typeof(IncomingServiceDocumentField));
            AddType(typeof(InternalTransferField));
            AddType(typeof(InventoryField));
            AddType(typeof(OutgoingInvoiceField));
            AddType(typeof(OutgoingServiceDocumentField));
            AddType(typeof(ProductionDocumentField));
            AddType(typeof(ProfitTakingField));
            AddType(typeof(ReturnedInvoiceField));
            AddType(typeof(SaleDocumentField));
            AddType(typeof(SessionOrdersField));
            AddType(typeof(WriteoffField));
            AddType(typeof(ExternalOrderDocumentItem));
            AddType(typeof(ExternalOrderItemType));
            AddType(typeof(ExternalOrderServiceType));
            AddType(typeof(ExternalOrdersDocument));
            AddType(typeof(ExternalTypeOfActivity));
            AddType(typeof(ExternalAttendanceType));
            AddType(typeof(ExternalEmployeeTimeSheetDocument));
            AddType(typeof(ExternalEmployeeTimeSheetItem));
            AddType(typeof(ExternalScheduleType));
            AddType(typeof(ExternalTimeJournalType));
            AddType(typeof(VirtualAttendanceExternalDocument));
            AddType(typeof(ExternalAnnouncement));
            AddType(typeof(ExternalEmployeeAttendance));
            AddType(typeof(ExternalRole));
            AddType(typeof(ExternalStaff));
            AddType(typeof(ExternalTimeSheet));
            AddType(typeof(ExternalUser));
            AddType(typeof(MappingIdentifier));
            AddType(typeof(UserFIOBIdentifier));
            AddType(typeof(ExternalAssemblyChart));
            AddType(typeof(ExternalAssemblyChartItem));
            AddType(typeof(ExternalChoiceBindingInfo));
            AddType(typeof(ExternalCookingPlace));
            AddType(typeof(ExternalFastMenuPage));
            AddType(typeof(ExternalIncentiveProgram));
            AddType(typeof(ExternalMenu));
            AddType(typeof(ExternalMenuGroup));
            AddType(typeof(ExternalMenuItem));
            AddType(typeof(ExternalModifier));
            AddType(typeof(ExternalNomenclature));
            AddType(typeof(ExternalPaymentType));
            AddType(typeof(ExternalPaymentTypeDiscountConstraint));
            AddType(typeof(ExternalProductCategory));
            AddType(typeof(ExternalRemovalType));
			// The data classes from the files above; each item type is registered alongside the
			// type that holds it, ExternalTreeMenuChangeDocumentItem beside its document and
			// RKeeperItem beside RKeeperMenu.
			AddType(typeof(ExternalTreeMenuChangeDocument));
			AddType(typeof(ExternalTreeMenuChangeDocumentItem));
			AddType(typeof(RKeeperItem));
			AddType(typeof(RKeeperMenu));
			AddType(typeof(MappingProperty));
            // PrimaryServerImportSettings comes last; a new transfer class is added with a line
            // like these.
            AddType(typeof(PrimaryServerImportSettings));
        }
    }
}
