/*
 * Integration tests that drive the export and import service clients against a back-office fixture
 * built from an XML seed file, and check what each export returns after a run of imports. xUnit
 * creates the class fixture once and passes the same instance to every test in ServiceTests. The
 * constructor therefore points the integration tool's connection at that fixture's settings before
 * it takes the clients from the factory. Each test imports data and reads it back through exports
 * keyed by date, revision, identifier or conception, asserting both content and revision numbers.
 * Every call is made blocking through CallSync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BackOffice;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Xunit;

namespace Brarovo.Transfer.Tests
{
    /// <summary>
    /// The stand-in with a seed file: one user, two attendances, the financial form and a payment
    /// group.
    /// </summary>
    public class SeededBackOfficeFixture : BackOfficeFixture
    {
        /// <summary>
        /// Payment group written into the seed with local id 1. It is static because the seed is
        /// built inside the base-constructor call, before any instance exists.
        /// </summary>
        public static readonly PaymentGroup Cash = new PaymentGroup(Guid.NewGuid());

        /// <summary>
        /// The seed path is computed by a static method in the base-constructor argument, because
        /// instance members cannot be used until the base constructor has run.
        /// </summary>
        public SeededBackOfficeFixture() : base(WriteSeed())
        {
        }

        /// <summary>
        /// Builds the seed and saves it as XML, returning the path. The seed holds one user in the
        /// staff list and two attendances for that user, one with a start and an end and one with
        /// no end. It also holds a financial form and the Cash group mapped to 1. The form's first
        /// value, 100, and last value, 15, are what the financial-form test reads back as
        /// encashment and ending balance.
        /// </summary>
        private static string WriteSeed()
        {
            var staff = new ExternalStaff("POS-1");
            staff.Users.Add(new ExternalUser { Id = "U1", LastName = "Petrov" });
            var attendances = new List<ExternalEmployeeAttendance>
            {
                new ExternalEmployeeAttendance("U1", new DateTime(2026, 6, 1, 9, 0, 0), new DateTime(2026, 6, 1, 18, 0, 0), "POS-1"),
                new ExternalEmployeeAttendance("U1", new DateTime(2026, 6, 2, 9, 0, 0), null, "POS-1")
            };
            // The GUID in the file name keeps each fixture's seed file separate, so repeated runs
            // do not overwrite one another.
            var path = Path.Combine(Path.GetTempPath(), "brarovo-seed-" + Guid.NewGuid().ToString("N") + ".xml");
            new Seed(staff, attendances, new FinFormInfo(100m, 5m, null, null, 10m, 15m), new Dictionary<PaymentGroup, int> { { Cash, 1 } }).Save(path);
            return path;
        }
    }

    /// <summary>
    /// Every test here uses the same fixture instance, and so the same server behind it. Revision
    /// checks are therefore made relative to values read during the test itself.
    /// </summary>
    public class ServiceTests : IClassFixture<SeededBackOfficeFixture>
    {
        private readonly SeededBackOfficeFixture office;
        private readonly IExportService export;
        private readonly IImportService import;

        /// <summary>
        /// Runs before each test: it sets up the log, then the connection from the fixture's
        /// settings. Only after that are the export and import clients taken from the factory.
        /// </summary>
        public ServiceTests(SeededBackOfficeFixture office)
        {
            this.office = office;
            BaseIntegrationTool.Initialize("service-tests.log");
            BaseIntegrationTool.InitConnection(office.Settings());
            export = TransferServiceClientFactory.ExportService;
            import = TransferServiceClientFactory.ImportService;
        }

        /// <summary>
        /// Builds a session opened at 9:00 on the given day of the month, with the day also used as
        /// its number. A closed session ends nine hours later, at 18:00, and an open one has a null
        /// end. NativeId is a fresh GUID the tests use to recognise the session in exports.
        /// </summary>
        private static ExternalCafeSession Session(int day, bool closed)
        {
            var opened = new DateTime(2026, 5, day, 9, 0, 0);
            return new ExternalCafeSession(1, day, opened, closed ? opened.AddHours(9) : (DateTime?)null, "U1", "U1", new DateInfo(opened.Date))
            {
                NativeId = Guid.NewGuid()
            };
        }

        [Fact]
        public void SalesAreKeptAndExportedByDateIdsAndRevision()
        {
            // Three sessions on days 1 to 3, where only the second stays open, each imported
            // through a different call. The revision is read right after the first import, so
            // later exports can ask for what came after it.
            var first = Session(1, true);
            var second = Session(2, false);
            var third = Session(3, true);
            import.ImportExternalSalesData(new List<ExternalCafeSession> { first }, false).CallSync();
            var revision = export.GetRevisionByDate(null).CallSync();
            import.ImportExternalSalesDataWithMappings(new List<ExternalCafeSession> { second }, false, true).CallSync();
            import.ImportRKeeperMenuAndSales(new RKeeperMenu(), new List<ExternalCafeSession> { third }, true).CallSync();

            // For the range covering days 1 and 2 with the flag false, both sessions come back in
            // import order, and the result's revision equals the current one. With the flag true,
            // as in the following check, only one of the two is returned.
            var byDate = export.ExportSessionByDate(new DateInfo(new DateTime(2026, 5, 1)), new DateInfo(new DateTime(2026, 5, 2)), false, ClientInfo.ChainRms(), null).CallSync();
            Assert.Equal(new[] { first.NativeId, second.NativeId }, byDate.Sessions.Select(s => s.NativeId));
            Assert.Equal(export.GetRevisionByDate(null).CallSync(), byDate.Revision);
            Assert.Single(export.ExportSessionByDate(new DateInfo(new DateTime(2026, 5, 1)), new DateInfo(new DateTime(2026, 5, 2)), true, null, null).CallSync().Sessions);
            Assert.Equal(second.NativeId, export.ExportSessionByIds(new List<Guid> { second.NativeId.Value }, null, null).CallSync().Single().NativeId);
            // Two imports followed the saved revision, one session each. The export from it
            // therefore holds the second and third sessions, and its revision is the saved value
            // plus 2; a saved revision of 5 gives 7.
            var later = export.ExportSessionsByRevision(revision, false, null, null).CallSync();
            Assert.Equal(new[] { second.NativeId, third.NativeId }, later.Sessions.Select(s => s.NativeId));
            Assert.Equal(revision + 2, later.Revision);
            // Of the two sessions after the saved revision, only the third, which is closed and
            // came through the RKeeper import with its flag true, is returned here.
            Assert.Equal(new[] { third.NativeId }, export.ExportSalesByRevisionForClosedOpDays(revision, null).CallSync().Sessions.Select(s => s.NativeId));
            // The window runs from midnight to 23:00 on day 1 and contains the first session's
            // 18:00 end, so that session is the only match.
            Assert.Equal(first.NativeId, export.SelectSessionsByEndDate(new DateTime(2026, 5, 1), new DateTime(2026, 5, 1, 23, 0, 0), null).CallSync().Single().NativeId);
            Assert.Contains(new DateTime(2026, 5, 2), export.GetOpenedSessionDates().CallSync());
            // A date before any import gives revision 0, while today gives the same revision the
            // last export reported.
            Assert.Equal(0, export.GetRevisionByDate(new DateTime(2000, 1, 1)).CallSync());
            Assert.Equal(later.Revision, export.GetRevisionByDate(DateTime.Today).CallSync());
        }

        [Fact]
        public void MenusAndPriceListsComeBackByConceptionDateRevisionAndDepartment()
        {
            // The department's id, as a string, becomes the menu's department code. The department
            // query at the end of this test matches the price list through it.
            var department = new DepartmentEntity(Guid.NewGuid());
            var menu = new ExternalMenu(new DateTime(2026, 7, 1), "PL-1", department.Id.ToString(), 0, "C1", "Main");
            menu.MenuItems.Add(new ExternalMenuItem { Article = "T1", Price = 90m });
            // Read before the two menu imports, so the price list exported from it carries this
            // value plus 2.
            var before = export.GetRevisionByDate(null).CallSync();
            import.ImportMenu(menu).CallSync();
            import.ImportMenu(new ExternalMenu(null, "PL-2", null, 0, "C2", "Other")).CallSync();

            var info = new ExternalMenu { ConceptionCode = "C1" };
            Assert.Equal(90m, export.ExportMenu(info).CallSync().MenuItems.Single().Price);
            // Menus for both conceptions come back in import order, even though the query object
            // names only C1.
            Assert.Equal(new[] { "C1", "C2" }, export.ExportMenuForAllConceptions(info).CallSync().Select(m => m.ConceptionCode));
            var byRevision = export.ExportPriceListByRevision(before, info).CallSync();
            Assert.Equal("PL-1", ((ExternalMenu)byRevision.First).PriceListNumber);
            Assert.Equal(before + 2, byRevision.Second);
            // Asking from the revision already reached returns no price list.
            Assert.Null(export.ExportPriceListByRevision(before + 2, info).CallSync().First);
            // A date one minute ahead finds no price list, while a null date finds one.
            Assert.Null(export.ExportPriceListByDate(DateTime.Now.AddMinutes(1), info).CallSync().First);
            Assert.NotNull(export.ExportPriceListByDate(null, info).CallSync().First);
            var clientInfo = new ClientInfo("chain", null) { ConceptionCode = "C1" };
            // A window around the menu's date with the matching department returns PL-1. An
            // unknown department returns null even when no dates are given.
            Assert.Equal("PL-1", export.ExportPriceListForDepartments(new DateTime(2026, 6, 1), new DateTime(2026, 8, 1), new List<DepartmentEntity> { department }, clientInfo).CallSync().PriceListNumber);
            Assert.Null(export.ExportPriceListForDepartments(null, null, new List<DepartmentEntity> { new DepartmentEntity(Guid.NewGuid()) }, clientInfo).CallSync());
        }

        [Fact]
        public void DocumentImportsStatusesAndInvoicesShowInTheExports()
        {
            // An unprocessed incoming invoice imported for conception C9 is absent from the export
            // for its day. After it is marked processed and its status is sent again, it appears
            // with C9 as its conception.
            var invoice = new ExternalInvoice { Type = ExternalDocumentType.INCOMING_INVOICE, Number = "D-1", Date = new DateTime(2026, 8, 1), Proccessed = false, DefaultStoreCode = "S1" };
            invoice.Items = new List<ExternalDocumentItem> { new ExternalInvoiceItem { StoreCode = "S1", ProductCode = "P1", Amount = 3m, SumWithNds = 30m, Document = invoice } };
            import.ImportDocumentsForConception(new List<ExternalDocument> { invoice }, "C9").CallSync();
            var filter = new DocumentExportFilter(new DateTime(2026, 8, 1), new DateTime(2026, 8, 2));
            Assert.Empty(export.ExportDocuments(filter).CallSync());

            invoice.Proccessed = true;
            import.UpdateDocumentsStatus(new List<ExternalDocument> { invoice }, "C9").CallSync();
            var processed = export.ExportDocuments(filter).CallSync().Single();
            Assert.Equal("C9", processed.ConceptionCode);

            import.CreateOrDeleteDocumentsByIncomingNumber(new List<IncomingInvoice> { new IncomingInvoice(Guid.NewGuid(), "SUP-7") }).CallSync();
            // Importing an incoming number yields exactly one document, in the export from today,
            // that carries it.
            Assert.Single(export.GetDocuments(DateTime.Today, null, null, null, null).CallSync(), d => ((ExternalInvoice)d).IncomingNumber == "SUP-7");
            import.CreateOrDeleteDocumentsByIncomingNumber(new List<IncomingInvoice> { new IncomingInvoice(Guid.NewGuid(), "SUP-7") { Deleted = true } }).CallSync();
            // The second call uses a different GUID with Deleted set, after which no document
            // numbered SUP-7 is listed.
            Assert.DoesNotContain(export.GetDocuments(DateTime.Today, null, null, null, null).CallSync(), d => d.Number == "SUP-7");

            // One processed incoming invoice, passed with a customer code and two account codes,
            // gives exactly two documents on its day. The outgoing one carries the customer,
            // revenue account code 90 and the same single product.
            var resale = new ExternalInvoice { Type = ExternalDocumentType.INCOMING_INVOICE, Number = "D-2", Date = new DateTime(2026, 8, 3), Proccessed = true };
            resale.Items = new List<ExternalDocumentItem> { new ExternalInvoiceItem { ProductCode = "P2", Amount = 1m, Document = resale } };
            import.ImportIncomingAndOutcomingInvoice(resale, "CUST", "90", "41").CallSync();
            var pair = export.GetDocuments(new DateTime(2026, 8, 3), new DateTime(2026, 8, 3), null, null, null).CallSync();
            var outgoing = (ExternalOutgoingInvoice)pair.Single(d => d.Type == ExternalDocumentType.OUTGOING_INVOICE);
            Assert.Equal("CUST", outgoing.CustomerCode);
            Assert.Equal("90", outgoing.RevenueAccount.Code);
            Assert.Equal("P2", ((ExternalOutgoingInvoiceItem)outgoing.Items.Single()).ProductCode);
            Assert.Equal(2, pair.Count);
        }

        [Fact]
        public void StaffComesFromTheSeedThenFromImportedUsersAndAttendancesFromTheSeed()
        {
            // Before any user import, staff comes from the seed's single user. Importing another
            // user with one department and one role leaves the new user unblocked and gives the
            // seed user a BlockedFrom value.
            Assert.Equal("Petrov", export.ExportStaff(null).CallSync().Users.Single().LastName);
            import.ImportUsers(new List<ExternalUser> { new ExternalUser { Id = "U2", LastName = "Sidorov" } },
                new List<ExternalDepartment> { new ExternalDepartment("D1", "Hall") }, new List<ExternalRole> { new ExternalRole(1, "Cook", null) }).CallSync();
            var staff = export.ExportStaff(null).CallSync();
            Assert.Null(staff.Users.Single(u => u.Id == "U2").BlockedFrom);
            Assert.NotNull(staff.Users.Single(u => u.Id == "U1").BlockedFrom);
            Assert.Equal("Hall", staff.Departments.Single().Name);

            // For the second day, only the attendance with no end is returned, and only when the
            // flag is true. A null date with the flag true returns both attendances.
            Assert.Single(export.ExportEmployeeAttendancesByDate(new DateTime(2026, 6, 2), true, null).CallSync().Employees);
            Assert.Empty(export.ExportEmployeeAttendancesByDate(new DateTime(2026, 6, 2), false, null).CallSync().Employees);
            Assert.Equal(2, export.ExportEmployeeAttendancesByDate(null, true, null).CallSync().Employees.Count);
            // From revision 1, only the second seeded attendance comes back. The minimum revision
            // for its day is 2, and with no date the result is -1.
            var byRevision = export.ExportEmployeeAttendancesByRevision(1, null).CallSync();
            Assert.Equal(new DateTime(2026, 6, 2, 9, 0, 0), ((List<ExternalEmployeeAttendance>)byRevision.First).Single().TimeFrom);
            Assert.Equal(2, export.GetMinRevisionByDateForAttendances(new DateTime(2026, 6, 2)).CallSync());
            Assert.Equal(-1, export.GetMinRevisionByDateForAttendances(null).CallSync());
        }

        [Fact]
        public void AnnouncementsAndProgramsFollowTheImportTypes()
        {
            var source = new ClientInfo("cards", null);
            // Builds an announcement whose only varying part is its id, which is also repeated in
            // its text.
            Func<string, ExternalAnnouncement> note = id => new ExternalAnnouncement(id, false, null, null, 1, true, true, "text " + id, false);
            import.ImportAnnouncements(source, new List<ExternalAnnouncement> { note("A1"), note("A2") }, 0).CallSync();
            import.ImportAnnouncements(source, new List<ExternalAnnouncement> { new ExternalAnnouncement("A2", false, null, null, 9, true, true, "changed", false) }, 1).CallSync();
            import.ImportAnnouncements(source, new List<ExternalAnnouncement> { note("A1") }, 2).CallSync();
            // After import types 0, 1 and 2, the export with its flag true still lists A1 and A2.
            // With the flag false, only A2 remains, carrying the text from the type 1 call.
            var all = export.ExportAnnouncements(null, true).CallSync();
            Assert.Equal(new[] { "A1", "A2" }, all.Select(a => a.Id));
            Assert.Equal("changed", export.ExportAnnouncements(null, false).CallSync().Single().TextFormatted);
            import.ImportAnnouncements(source, new List<ExternalAnnouncement>(), 3).CallSync();
            // A type 3 call with an empty list leaves nothing in the flag-false view.
            Assert.Empty(export.ExportAnnouncements(null, false).CallSync());

            import.ImportIncentivePrograms(source, new List<ExternalIncentiveProgram> { new ExternalIncentiveProgram { Id = "P1", Name = "Bonus" } }, 1).CallSync();
            // A type 1 import adds P1. A type 2 call with P1 drops it from the flag-false export
            // but not from the flag-true one, and type 7 is rejected with BrarovoException.
            Assert.Equal("Bonus", export.ExportIncentivePrograms(null, false).CallSync().Single().Name);
            import.ImportIncentivePrograms(source, new List<ExternalIncentiveProgram> { new ExternalIncentiveProgram { Id = "P1" } }, 2).CallSync();
            Assert.Empty(export.ExportIncentivePrograms(null, false).CallSync());
            Assert.Single(export.ExportIncentivePrograms(null, true).CallSync());
            Assert.Throws<BrarovoException>(() => import.ImportIncentivePrograms(source, new List<ExternalIncentiveProgram>(), 7).CallSync());
        }

        [Fact]
        public void FinancialFormComesFromTheSeedAndEventsAreKept()
        {
            // Empty account and department lists still yield the seeded form.
            var info = export.GetFinFormInfo(new DateInfo(DateTime.Today), new List<Account>(), new List<Account>(), new List<DepartmentEntity>(), false).CallSync();
            Assert.Equal(100m, info.Encashment);
            Assert.Equal(15m, info.EndingBalance);
            export.CreateExportToFinFormaEvent(new DateTime(2026, 6, 1), new List<DepartmentEntity>(), 3, "/tmp/fin", true, true).CallSync();
            import.CreateEvent("sync", false, "timeout", "a.csv").CallSync();
            // Both events are read back from the fixture server's event store. The export event
            // must mention the day count and the target path.
            Assert.Contains(office.Server.Store.Events, e => e.Contains("3 days") && e.Contains("/tmp/fin"));
            // The created event is stored as name, "failed" for the false flag, message and file,
            // separated by commas.
            Assert.Contains("sync: failed, timeout, a.csv", office.Server.Store.Events);
        }

        [Fact]
        public void MappingElementsAreMergedQueriedAndDeleted()
        {
            // The dish is imported alone and then again alongside a group for a department. Only
            // two elements exist for "pos" afterwards, so the repeated dish is merged rather than
            // added.
            var conception = new Conception(Guid.NewGuid(), "Main");
            var dish = new MappingElement(Guid.NewGuid(), "pos", "dish", Guid.NewGuid(), "D-1") { Conception = conception };
            var group = new MappingElement(Guid.NewGuid(), "pos", "group", Guid.NewGuid(), "G-1");
            import.ImportMappingElements(new List<ByValue<MappingElement>> { new ByValue<MappingElement>(dish) }).CallSync();
            import.ImportMappingElementsByDepartment(new List<ByValue<MappingElement>> { new ByValue<MappingElement>(group), new ByValue<MappingElement>(dish) },
                new DepartmentEntity(Guid.NewGuid())).CallSync();

            Assert.Equal(2, import.GetMappingElements("pos", new List<string> { "dish", "group" }).CallSync().Count);
            Assert.Equal("G-1", import.GetMappingElementsAll("pos", "group").CallSync().Single().ExternalElementId);
            // Only the dish has the conception set, so filtering by it returns the dish alone.
            Assert.Equal(dish.Id, import.GetMappingElementsWithConception("pos", new List<string> { "dish", "group" }, conception).CallSync().Single().Id);
            var changed = new MappingElement(dish.Id, "pos", "dish", Guid.NewGuid(), "D-2");
            // Reusing the dish's id with a different GUID and external id is rejected.
            Assert.Throws<BrarovoException>(() => import.ImportMappingElements(new List<ByValue<MappingElement>> { new ByValue<MappingElement>(changed) }).CallSync());
            import.DeleteMappingElements(new List<MappingElement> { dish }).CallSync();
            // After the dish is deleted, a null type list returns the remaining "pos" element, the
            // group.
            Assert.Equal(group.Id, import.GetMappingElements("pos", null).CallSync().Single().Id);

            var card = new PaymentGroup(Guid.NewGuid());
            import.SetLocalIds(new Dictionary<PersistedEntity, int> { { card, 7 } }, true).CallSync();
            // Local id 7 is already held by another payment group, so assigning it again throws.
            Assert.Throws<BrarovoException>(() => import.SetLocalIds(new Dictionary<PersistedEntity, int> { { new PaymentGroup(Guid.NewGuid()), 7 } }, true).CallSync());
            var localIds = export.GetPaymentGroupLoacalIds().CallSync();
            Assert.Equal(7, localIds.Single(p => p.Key.Id == card.Id).Value);
        }

        [Fact]
        public void ReferenceIntegrationKeepsNomenclaturePriceListsAndCharts()
        {
            var reference = TransferServiceClientFactory.ReferenceIntegrationService;
            // The reference calls use the 1C integration client. A full nomenclature import holds
            // one group, tea and a deleted coffee. Incremental imports then add a second group,
            // bind modifier M1 to tea, and rename tea. Exporting without deleted items gives both
            // groups and tea alone; with the flag true, both items come back.
            var client = ClientInfo._1CIntegration();
            var nomenclature = new ExternalNomenclature();
            nomenclature.Groups.Add(new ExternalMenuGroup { Article = "G1", Name = "Drinks" });
            nomenclature.MenuItems.Add(new ExternalMenuItem { Article = "T1", Name = "Tea" });
            nomenclature.MenuItems.Add(new ExternalMenuItem { Article = "C1", Name = "Coffee", Deleted = true });
            reference.ImportNomenclature(client, nomenclature, MappingConst.REFERENCE_IMPORT_FULL.Id).CallSync();
            reference.ImportGroups(client, new List<ExternalMenuGroup> { new ExternalMenuGroup { Article = "G2", Name = "Food" } }, MappingConst.REFERENCE_IMPORT_INCREMENT.Id).CallSync();
            reference.ImportChoiceBindings(client, new List<ExternalChoiceBindingInfo>
            {
                new ExternalChoiceBindingInfo { ProductArticle = "T1", Modifier = { new ExternalModifier { ProductArticle = "M1" } } }
            }).CallSync();
            reference.ImportProducts(client, new List<ExternalMenuItem> { new ExternalMenuItem { Article = "T1", Name = "Green tea" } }, false, MappingConst.REFERENCE_IMPORT_INCREMENT.Id).CallSync();

            var exported = reference.ExportNomenclature(client, false).CallSync();
            Assert.Equal(new[] { "Drinks", "Food" }, exported.Groups.Select(g => g.Name));
            var tea = exported.MenuItems.Single();
            Assert.Equal("Green tea", tea.Name);
            Assert.Equal("M1", tea.Modifiers.Single().ProductArticle);
            Assert.Equal(2, reference.ExportNomenclature(client, true).CallSync().MenuItems.Count);

            // Price list PL-9 sets tea at 50 and is read back by its number; an unknown number
            // gives null.
            var priceList = new ExternalTreeMenuChangeDocument("PL-9", new DateTime(2026, 9, 1), false, true, "C1", null, false);
            priceList.Items.Add(new ExternalTreeMenuChangeDocumentItem { ProductArticle = "T1", NewPrice = 50m });
            reference.ImportPriceList(client, priceList).CallSync();
            Assert.Equal(50m, reference.ExportPriceList(client, "PL-9").CallSync().Items.Single().NewPrice);
            Assert.Null(reference.ExportPriceList(client, "PL-0").CallSync());

            // Two charts for the same product differ only by start date and technology. The
            // flag-false export returns only the one starting later, and the flag-true export
            // returns both.
            reference.ImportAssemblyCharts(client, new List<ExternalAssemblyChart>
            {
                new ExternalAssemblyChart("T1", 1m, new DateTime(2026, 1, 1), null, 0, "old", null, null, null, null),
                new ExternalAssemblyChart("T1", 1m, new DateTime(2026, 3, 1), null, 0, "new", null, null, null, null)
            }).CallSync();
            Assert.Equal("new", reference.ExportAssemblyCharts(client, false).CallSync().Single().Technology);
            Assert.Equal(2, reference.ExportAssemblyCharts(client, true).CallSync().Count);
        }
    }
}
