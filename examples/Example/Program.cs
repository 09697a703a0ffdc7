/*
 * Writes the server address, login and password from the command line into the tool's settings,
 * connects with them, imports two incoming invoices, then prints every incoming-invoice header the
 * server returns. The order matters: the log is set up first so later steps can log, the settings
 * are loaded before the three values overwrite them, then saved and reloaded before InitConnection
 * reads ExampleSettings.Instance. Exit code 2 is returned for missing arguments and 0 after the
 * headers are printed.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Transfer;

namespace Example
{
    /// <summary>
    /// The settings of this tool, kept in example-settings.xml beside it.
    /// </summary>
    public class ExampleSettings : BaseSettings<ExampleSettings>
    {
        public static void Load()
        {
            Initialize("example-settings.xml", "example");
        }
    }

    /// <summary>
    /// Starts the library as an integration tool does: Example SERVER_URL LOGIN PASSWORD
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Three arguments are needed because args[0..2] are read by position below; extra
            // arguments are ignored.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: Example SERVER_URL LOGIN PASSWORD");
                return 2;
            }
            BaseIntegrationTool.Initialize("example.log");

            ExampleSettings.Load();
            ExampleSettings.Instance.ServerRmsUrl = args[0];
            ExampleSettings.Instance.ServerRmsLogin = args[1];
            ExampleSettings.Instance.ServerRmsPassword = args[2];
            ExampleSettings.Save(ExampleSettings.Instance);
            ExampleSettings.LoadInstance();

            BaseIntegrationTool.InitConnection(ExampleSettings.Instance);

            var documents = new List<ExternalDocument>();
            foreach (var number in new[] { "IN-1", "IN-2" })
            {
                var invoice = new ExternalInvoice
                {
                    Type = ExternalDocumentType.INCOMING_INVOICE,
                    Number = number,
                    Date = DateTime.Today,
                    Proccessed = true,
                    Items = new List<ExternalDocumentItem>()
                };
                // Each invoice gets one item with code P1 and amount 1, whose Document points back
                // to the invoice, so the object graph holds a cycle.
                invoice.Items.Add(new ExternalInvoiceItem { ProductCode = "P1", Amount = 1m, Document = invoice });
                documents.Add(invoice);
            }
            // CallSync blocks, so the headers read below already include whatever the import
            // stored.
            TransferServiceClientFactory.ImportService.ImportDocuments(documents).CallSync();

            var headers = BaseIntegrationTool.GetRmsHeaders(new HashSet<ExternalDocumentType> { ExternalDocumentType.INCOMING_INVOICE });
            foreach (var header in headers.Values)
            {
                // Prints the number, the date in the current culture's short date pattern, and the
                // document's server Guid.
                Console.WriteLine("{0} {1:d} {2}", header.Number, header.Date, header.RmsDocumentGuid);
            }
            return 0;
        }
    }
}
