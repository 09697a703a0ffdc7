/*
 * Checks the preview rows used for export. Each public static column table on
 * DocumentPreviewItemInfo must name properties of one row class. ExternalDocumentItem.Create must
 * build typed rows from a document header and one of its lines. Each row test builds a document
 * and a line, passes both to Create with the target row type, then reads properties that combine
 * header fields, line fields and localized names. The constructor fixes Localizer.Culture to
 * ru-RU, so the caption and name assertions compare against Russian text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Brarovo.Data;
using Brarovo.Export;
using Brarovo.Framework.Data;
using Brarovo.Framework.Localization;
using Xunit;

namespace Brarovo.Transfer.Tests
{
    public class DocumentPreviewTests
    {
        public DocumentPreviewTests()
        {
            // xUnit creates a new instance for each test, so the culture is set again before every
            // test; the expected captions below only hold under this culture.
            Localizer.Culture = CultureInfo.CreateSpecificCulture("ru-RU");
        }

        [Fact]
        public void EveryTableHasCaptionsAndFieldsOfItsRowClass()
        {
            // Maps each column table's field name to the row class its FieldName values must name.
            // A table missing here makes the rows[table.Name] lookup throw KeyNotFoundException.
            var rows = new Dictionary<string, Type>
            {
                { "CashFlowInfo", typeof(ExternalCashFlowPreviewItem) },
                { "DisassembleDocumentInfo", typeof(ExternalDisassembleDocumentPreviewItem) },
                { "IncomingReturnedInvoiceInfo", typeof(ExternalIncomingReturnedInvoicePreviewItem) },
                { "OutgoingServiceInfo", typeof(ExternalOutgoingServiceDocumentPreviewItem) },
                { "IncomingServiceInfo", typeof(ExternalIncomingServiceDocumentPreviewItem) },
                { "TimeSheetInfo", typeof(ExternalEmploeeTimeSheetPreviewItem) },
                { "InternalTransferInfo", typeof(ExternalInternalTransferPreviewItem) },
                { "InventoryInfo", typeof(ExternalInventoryPreviewItem) },
                { "InvoiceInfo", typeof(ExternalInvoiceDocumentPreviewItem) },
                { "SessionOrders", typeof(ExternalOrderDocumentPreviewItem) },
                { "OutgoingInvoiceInfo", typeof(ExternalOutgoingInvoicePreviewItem) },
                { "ProductionInfo", typeof(ExternalProductionDocumentPreviewItem) },
                { "ProfitTakingInfo", typeof(ExternalProfitTakingPreviewItem) },
                { "ReturnedInvoiceInfo", typeof(ExternalReturnedInvoicePreviewItem) },
                { "SalesInfo", typeof(ExternalSaleDocumentPreviewItem) },
                { "WriteoffInfo", typeof(ExternalWriteoffPreviewItem) },
            };
            // Reflection finds every public static field, so a table added to
            // DocumentPreviewItemInfo also needs an entry in the dictionary above, or the count
            // check fails.
            var tables = typeof(DocumentPreviewItemInfo).GetFields(BindingFlags.Public | BindingFlags.Static);
            Assert.Equal(rows.Count, tables.Length);
            foreach (var table in tables)
            {
                // Static fields are read with a null target; each table is an array of column
                // descriptors.
                var columns = (DocumentPreviewItemInfo[])table.GetValue(null);
                Assert.NotEmpty(columns);
                foreach (var column in columns)
                {
                    // An empty caption fails with table.FieldName as the message, which points at
                    // the exact column.
                    Assert.False(string.IsNullOrEmpty(column.Name), table.Name + "." + column.FieldName);
                    Assert.DoesNotContain("_", column.Name);
                    // Each column must bind by exact name to a public property of its row class.
                    Assert.Contains(rows[table.Name].GetProperties(), p => p.Name == column.FieldName);
                }
            }
            // Spot checks on real caption text. The Sum column is looked up by field name, so its
            // position in the table does not matter.
            Assert.Equal("Дата", DocumentPreviewItemInfo.CashFlowInfo[0].Name);
            Assert.Equal("Сумма", DocumentPreviewItemInfo.CashFlowInfo.Single(c => c.FieldName == "Sum").Name);
            Assert.Equal("Дата документа", DocumentPreviewItemInfo.SalesInfo[0].Name);
        }

        [Fact]
        public void SaleRowNamesItsOperationAndReadsAccountsFromItsDocument()
        {
            // The header carries a revenue account but no writeoff account. The row must show the
            // former's code and an empty string for the latter.
            var document = new ExternalSaleDocument(ExternalDocumentType.SALES_DOCUMENT, new DateTime(2026, 3, 1), "S-1", false, true, "Main", "M1", "note")
            {
                RevenueAccount = new ExternalAccount("Выручка", "90.1", null, null, null, null, null)
            };
            // The operation type is the sale-document writeoff mapping id, and the writeoff type 7
            // comes back in the row as the text "7".
            var line = new ExternalSaleDocumentItem("ST", "Store", null, null, null, null, "P1", "Tea", null, null, null, null, null, null, null,
                MappingConst.SALE_DOCUMENT_WRITEOFF.Id, 7);

            // Create takes the row type as a Type argument, not as a generic parameter, so its
            // result must be cast.
            var row = (ExternalSaleDocumentPreviewItem)ExternalDocumentItem.Create(typeof(ExternalSaleDocumentPreviewItem), document, line);

            Assert.Equal("Списание", row.OperationTypeName);
            Assert.Equal("7", row.WriteoffTypeName);
            Assert.Equal("90.1", row.RevenueAccountCode);
            Assert.Equal(string.Empty, row.WriteoffAccountCode);
            Assert.Equal("S-1", row.DocNumber);
            Assert.True(row.Processed);
            Assert.Equal("P1", row.ProductCode);

            // A row built over a document of another kind yields an empty revenue account name
            // instead of throwing, unlike the incoming-service row further down.
            var foreign = (ExternalSaleDocumentPreviewItem)ExternalDocumentItem.Create(typeof(ExternalSaleDocumentPreviewItem),
                new ExternalOutgoingInvoice(), line);
            Assert.Equal(string.Empty, foreign.RevenueAccountName);
        }

        [Fact]
        public void OutgoingInvoiceRowGivesNonNullAmountsAndEmptyNamesForUnknownTypes()
        {
            // The line sets PriceWithNds to 12, leaves the amount null and uses operation type 9,
            // which matches no known operation.
            var document = new ExternalOutgoingInvoice(ExternalDocumentType.OUTGOING_INVOICE, DateTime.Today, "O-1", false, null,
                null, null, null, "ST", "Store", "CS", "Customer store");
            var line = new ExternalOutgoingInvoiceItem("ST", "Store", null, null, null, null, "P1", "Tea", null, null, null,
                "кг", null, null, null, 12m, null, null, null) { OperationType = 9 };

            var row = (ExternalOutgoingInvoicePreviewItem)ExternalDocumentItem.Create(typeof(ExternalOutgoingInvoicePreviewItem), document, line);

            // Here the null amount comes back as 0, and the unknown operation type and missing
            // revenue account come back as empty strings rather than null.
            Assert.Equal(0m, row.Amount);
            Assert.Equal(12m, row.PriceWithNds);
            Assert.Equal(string.Empty, row.OperationTypeName);
            Assert.Equal(string.Empty, row.RevenueAccountCode);
            Assert.False(row.Processed);
        }

        [Fact]
        public void IncomingServiceRowFallsBackToTheLineAccount()
        {
            // The header has a supplier code but no account of its own, while the line carries an
            // Account with code 26.
            var document = new ExternalIncomingService(ExternalDocumentType.INCOMING_SERVICE, DateTime.Today, "IS-1", false, true, null, null, null)
            {
                SupplierCode = "SUP"
            };
            var line = new ExternalServiceItem("ST", "Store", null, null, null, null, "P1", "Cleaning", null, 2m, null, null, null, null, null,
                10m, 20m, null, null, null, null, null, null, null, null, new Account(Guid.NewGuid(), "26", "Общехозяйственные"));

            var row = (ExternalIncomingServiceDocumentPreviewItem)ExternalDocumentItem.Create(typeof(ExternalIncomingServiceDocumentPreviewItem), document, line);

            Assert.Equal("SUP", row.SupplierCode);
            // With no header account, the row falls back to the line account's code and name.
            Assert.Equal("26", row.AccountCode);
            Assert.Equal("Общехозяйственные", row.AccountName);
            // Setting the header's AccountCode after the row exists changes what the row returns.
            // The row therefore reads through to the document on access instead of copying values
            // when it is created.
            document.AccountCode = "44";
            Assert.Equal("44", row.AccountCode);
            // For a sale-document header this expression throws InvalidCastException, unlike the
            // sale row's empty-string result for a foreign header.
            Assert.Throws<InvalidCastException>(() =>
                ((ExternalIncomingServiceDocumentPreviewItem)ExternalDocumentItem.Create(typeof(ExternalIncomingServiceDocumentPreviewItem), new ExternalSaleDocument(), line)).SupplierCode);
        }

        [Fact]
        public void TimeSheetRowTurnsScheduleMinutesIntoDurations()
        {
            var document = new ExternalEmployeeTimeSheetDocument(ExternalDocumentType.EMPLOYEE_TIME_ACCOUNTING, DateTime.Today, "T-1", false, true,
                null, null, null, "7700", "Jur", "D1", "Dep");
            // The line records 95 minutes, which the row shows as 01:35 (95 = 60 + 35); the
            // registered time is returned unchanged.
            var line = new ExternalEmployeeTimeSheetItem(new DateInfo(new DateTime(2026, 3, 2, 9, 30, 0)), new DateInfo(new DateTime(2026, 3, 2)),
                "E1", "Ivanov", ExternalTimeJournalType.SCHEDULE, null, null, 95, "late")
            {
                // The schedule numbers are minutes: 480 becomes the duration 08:00, and day times
                // 540 and 1020 become 09:00 and 17:00 (540 / 60 = 9, 1020 / 60 = 17).
                ScheduleType = new ExternalScheduleType("S1", "Day", 480, new DayTime(540), new DayTime(1020), 60)
            };

            var row = (ExternalEmploeeTimeSheetPreviewItem)ExternalDocumentItem.Create(typeof(ExternalEmploeeTimeSheetPreviewItem), document, line);

            // The journal type name comes from the enum class's GetLocalName and is checked both
            // against that call and against the literal ru-RU text.
            Assert.Equal(ExternalTimeJournalType.SCHEDULE.GetLocalName(), row.JournalTypeName);
            Assert.Equal("График", row.JournalTypeName);
            Assert.Equal(new DateTime(2026, 3, 2, 9, 30, 0), row.RegisteredDateTime);
            Assert.Equal("08:00", row.ScheduleDuration.ToString());
            Assert.Equal("09:00", row.ScheduleStart.ToString());
            Assert.Equal("17:00", row.ScheduleEnd.ToString());
            Assert.Equal("01:35", row.Duration.ToString());
            // No attendance type was given, so its name stays null, not empty.
            Assert.Null(row.AttendanceName);
            // ScheduleType is settable on the row, and clearing it makes the derived
            // ScheduleDuration null instead of throwing.
            row.ScheduleType = null;
            Assert.Null(row.ScheduleDuration);
        }

        [Fact]
        public void OrderRowNamesItsTypeAndTakesRestaurantForAMissingActivity()
        {
            var document = new ExternalOrdersDocument(ExternalDocumentType.SESSION_ORDERS, DateTime.Today, "SO-1", false, true,
                null, null, null, 4, 2, "7700", "Jur", "D1", "Dep");
            // A payment-type line with no type of activity set.
            var line = new ExternalOrderDocumentItem(ExternalOrderItemType.PAYMENT_ITEM, 15, Guid.NewGuid(), null, null, null, null,
                null, null, null, null, null, null, null, "PT", "Наличные", 100m, true, null, null, null, null, null, null, null, null, null, null);

            var row = (ExternalOrderDocumentPreviewItem)ExternalDocumentItem.Create(typeof(ExternalOrderDocumentPreviewItem), document, line);

            // PAYMENT_ITEM gets a localized name, and the missing type of activity defaults to
            // RESTAURANT for both code and name.
            Assert.Equal("Оплата", row.TypeName);
            Assert.Equal("Ресторан", row.TypeOfActivityName);
            Assert.Equal(ExternalTypeOfActivity.RESTAURANT.Id, row.TypeOfActivityCode);
            // A payment line has no product, so ProductCode stays null.
            Assert.Null(row.ProductCode);
        }
    }
}
