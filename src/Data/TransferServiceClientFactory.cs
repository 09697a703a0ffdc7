/*
 * Static access point for four transfer-related service clients: each property resolves the
 * registered ITransferServiceClientFactory from the dependency-injection container and returns its
 * matching service, keeping no state of its own.
 */
using Brarovo.Framework.Common.DependencyInjection;

namespace Brarovo.Data
{
    public static class TransferServiceClientFactory
    {
        private static ITransferServiceClientFactory Instance
        {
            get
            {
                // Resolved again on every property read, so whether callers share one factory
                // depends on how the container registers it.
                return DiHelper.Container.Resolve<ITransferServiceClientFactory>();
            }
        }

        public static IExportService ExportService
        {
            get { return Instance.ExportService; }
        }

        public static IImportService ImportService
        {
            get { return Instance.ImportService; }
        }

        public static IEmployeeExportService EmployeeExportService
        {
            get { return Instance.EmployeeExportService; }
        }

        public static IReferenceIntegrationService ReferenceIntegrationService
        {
            get { return Instance.ReferenceIntegrationService; }
        }
    }
}
