/*
 * Exercises BaseIntegrationTool and the transfer service clients against a BackOfficeFixture
 * server. The constructor runs Initialize, which sets culture, log file, type registry and client
 * factory, then InitConnection with the fixture's settings. The tests check reconnection rules,
 * connection error messages, header lookup by number, and the three ways a service call delivers
 * its result or error. Invoice builds a one-line incoming invoice whose line points back at it.
 * LogText reads the log file so assertions can check what the tool wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Data;
using Xunit;

namespace Brarovo.Transfer.Tests
{
    public class IntegrationToolTests : IClassFixture<BackOfficeFixture>
    {
        private readonly BackOfficeFixture office;

        public IntegrationToolTests(BackOfficeFixture office)
        {
            this.office = office;
            BaseIntegrationTool.Initialize("integration-tests.log");
            BaseIntegrationTool.InitConnection(office.Settings());
        }

        private static ExternalInvoice Invoice(string number, ExternalDocumentType type = null)
        {
            // The single line's Document refers back to its invoice.
            var invoice = new ExternalInvoice { Type = type ?? ExternalDocumentType.INCOMING_INVOICE, Number = number, Date = new DateTime(2026, 4, 1), Proccessed = true };
            invoice.Items = new List<ExternalDocumentItem> { new ExternalInvoiceItem { StoreCode = "S1", Amount = 2m, Document = invoice } };
            return invoice;
        }

        private static string LogText()
        {
            // FileShare.ReadWrite lets the file be opened while the tool's logger may still have
            // it open for writing.
            using (var stream = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "integration-tests.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return new StreamReader(stream).ReadToEnd();
            }
        }

        [Fact]
        public void StartSetsCultureLogTypesClientFactoryAndNonCachedEntities()
        {
            // Initialize sets the thread culture and registers entity names, including the Java
            // list name mapped to List<>.
            Assert.Equal("ru-RU", Thread.CurrentThread.CurrentCulture.Name);
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "integration-tests.log")));
            Assert.Same(typeof(ExternalInvoice), EntitiesRegistryBase.GetType("ExternalInvoice"));
            Assert.Same(typeof(List<>), EntitiesRegistryBase.GetType("java.util.ArrayList"));
            Assert.NotNull(DiHelper.Container.Resolve<ITransferServiceClientFactory>());
            // The service property returns the same client object each time it is read.
            Assert.Same(TransferServiceClientFactory.ExportService, TransferServiceClientFactory.ExportService);
            // Without a filtered provider factory, the tool installs the non-cached entity manager
            // and EmptyUpdateManager.
            Assert.IsType<NonCacheEntityManager>(EntityManager.INSTANCE);
            Assert.IsType<EmptyUpdateManager>(UpdateManager.INSTANCE);
        }

        [Fact]
        public void ConnectLogsInOnceFallsBackToTheIntegrationUserAndRefusesAWrongPassword()
        {
            using (var other = new BackOfficeFixture())
            {
                // Calling InitConnection again with the same settings must not log in a second
                // time.
                var logins = office.Server.Logins.Count;
                BaseIntegrationTool.InitConnection(office.Settings());
                Assert.Equal(logins, office.Server.Logins.Count);

                // Switching servers first logs out of the current one, and an empty login makes
                // the tool log in as SystemIntegrationUser.
                BaseIntegrationTool.InitConnection(other.Settings(login: ""));
                Assert.Equal("session.logout", office.Server.Calls.Last());
                Assert.Equal(new[] { "SystemIntegrationUser" }, other.Server.Logins);

                // A wrong password raises BrarovoException with the failure reason appended to the
                // message, and no new login is counted on the office server.
                var error = Assert.Throws<BrarovoException>(() => BaseIntegrationTool.InitConnection(office.Settings(password: "wrong")));
                Assert.Equal("Не удалось подключиться к серверу: AuthenticationFailed", error.Message);
                Assert.Equal(logins, office.Server.Logins.Count);
                // After the failed attempt, connecting to the other server logs in anew, giving it
                // a second login.
                BaseIntegrationTool.InitConnection(other.Settings(login: ""));
                Assert.Equal(2, other.Server.Logins.Count);

                // Reconnecting to the office server uses the login from its settings.
                BaseIntegrationTool.InitConnection(office.Settings());
                Assert.Equal("clerk", office.Server.Logins.Last());
            }
        }

        [Fact]
        public void AnHttpErrorWithoutTheErrorElementOrNoServerIsAFailedConnection()
        {
            using (var other = new BackOfficeFixture())
            {
                BaseIntegrationTool.InitConnection(other.Settings());
                var settings = other.Settings();
                // The same fixture is reached under another host name, and the tool reports
                // ConnectionFailed.
                settings.ServerRmsUrl = other.Server.Url.Replace("127.0.0.1", "localhost");
                var error = Assert.Throws<BrarovoException>(() => BaseIntegrationTool.InitConnection(settings));
                Assert.Equal("Не удалось подключиться к серверу: ConnectionFailed", error.Message);

                // A port where nothing listens gives the same ConnectionFailed message.
                settings.ServerRmsUrl = "http://localhost:1/";
                error = Assert.Throws<BrarovoException>(() => BaseIntegrationTool.InitConnection(settings));
                Assert.Equal("Не удалось подключиться к серверу: ConnectionFailed", error.Message);
            }
        }

        [Fact]
        public void DoublesAndLineBreaksComeBackUnchangedFromTheServer()
        {
            // The comment mixes CRLF and a lone CR, and 1/3 checks that a double keeps all its
            // digits through the server.
            var comment = "строка 1\r\nстрока 2\rстрока 3";
            TransferServiceClientFactory.ImportService.ImportDocuments(new List<ExternalDocument>
            {
                new VirtualAttendanceExternalDocument(ExternalDocumentType.EMPLOYEE_TIME_ACCOUNTING, new DateTime(2026, 4, 2), "V-1", false, true,
                    null, null, comment, null, null, 60, 1.0 / 3, null, null, null, null, null, null, null)
            }).CallSync();
            // All export filters are null, and the imported document is picked out by its number.
            var kept = (VirtualAttendanceExternalDocument)TransferServiceClientFactory.ExportService.GetDocuments(null, null, null, null, null).CallSync().Single(d => d.Number == "V-1");
            Assert.Equal(1.0 / 3, kept.DinnerTime);
            Assert.Equal(comment, kept.Comment);
        }

        [Fact]
        public void DocumentHeadersAreKeyedByNumberAndTheFirstOfTwoIsKept()
        {
            var first = Invoice("H-1");
            // Two invoices share the number H-1, and H-3 is of another document type.
            TransferServiceClientFactory.ImportService.ImportDocuments(new List<ExternalDocument>
            {
                first, Invoice("H-1"), Invoice("H-2"), Invoice("H-3", ExternalDocumentType.OUTGOING_INVOICE)
            }).CallSync();
            var kept = TransferServiceClientFactory.ExportService.GetDocuments(null, null, null, null, null).CallSync().First(d => d.Number == "H-1");

            // Headers are keyed by document number and limited to the requested types, so H-3, an
            // outgoing invoice, is absent.
            var headers = BaseIntegrationTool.GetRmsHeaders(new HashSet<ExternalDocumentType> { ExternalDocumentType.INCOMING_INVOICE });

            Assert.Contains("H-2", headers.Keys);
            Assert.DoesNotContain("H-3", headers.Keys);
            // For a duplicated number the first document the export returns wins. Headers carry no
            // lines, and the duplicate is written to the log.
            Assert.Equal(kept.RmsDocumentGuid, headers["H-1"].RmsDocumentGuid);
            Assert.Null(headers["H-1"].Items);
            Assert.Contains("Duplicated: number=[H-1]", LogText());
        }

        [Fact]
        public void CallFormsDeliverResultsAndServerErrors()
        {
            TransferServiceClientFactory.ImportService.ImportDocuments(new List<ExternalDocument> { Invoice("F-1") }).CallSync();
            var export = TransferServiceClientFactory.ExportService;
            var filter = new DocumentExportFilter(new DateTime(2026, 4, 1), new DateTime(2026, 4, 1));

            // Three call forms of the same method: CallSync returns the list, the overload with a
            // state object returns a task, and the callback form reports either a result or an
            // error together with a lost-connection flag.
            Assert.Contains(export.ExportDocuments(filter).CallSync(), d => d.Number == "F-1");
            Assert.Contains(export.ExportDocuments(filter, (object)null).Result, d => d.Number == "F-1");
            List<ExternalDocument> received = null;
            Exception failure = null;
            var done = new ManualResetEventSlim();
            export.ExportDocuments(filter, (lost, error) => { failure = error; done.Set(); }, result => { received = result; done.Set(); });
            Assert.True(done.Wait(10000));
            Assert.Contains(received, d => d.Number == "F-1");
            Assert.Equal("S1", ((ExternalInvoiceItem)received.First(d => d.Number == "F-1").Items[0]).StoreCode);

            // A null filter makes the call fail. Each form surfaces it as BrarovoException, which
            // the task form wraps in AggregateException.
            Assert.Throws<BrarovoException>(() => export.ExportDocuments(null).CallSync());
            var faulted = Assert.Throws<AggregateException>(() => export.ExportDocuments(null, (object)null).Result);
            Assert.IsType<BrarovoException>(faulted.InnerException);
            done.Reset();
            // Starts true, so the assertion proves the error callback set it to false: a server
            // error is not a lost connection.
            var lostConnection = true;
            export.ExportDocuments(null, (lost, error) => { lostConnection = lost; failure = error; done.Set(); }, result => done.Set());
            Assert.True(done.Wait(10000));
            Assert.IsType<BrarovoException>(failure);
            Assert.False(lostConnection);
        }
    }
}
