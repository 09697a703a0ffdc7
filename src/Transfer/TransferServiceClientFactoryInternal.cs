/*
 * Supplies the four transfer service clients of ITransferServiceClientFactory. Each property reads
 * a Lazy<T> field, so the first read runs the matching static Create method to build the concrete
 * service. Later reads on the same factory return that same object, while separate factory
 * instances build separate services.
 */
using System;
using Brarovo.Data;

namespace Brarovo.Transfer
{
    internal class TransferServiceClientFactoryInternal : ITransferServiceClientFactory
    {
        /// <summary>
        /// The Create methods are static because a field initializer cannot refer to instance
        /// members. The default Lazy mode lets only one thread run the factory method, so
        /// concurrent first reads share one instance.
        /// </summary>
        private readonly Lazy<IExportService> exportService = new Lazy<IExportService>(CreateExportService);

        private readonly Lazy<IImportService> importService = new Lazy<IImportService>(CreateImportService);

        private readonly Lazy<IEmployeeExportService> employeeExportService =
            new Lazy<IEmployeeExportService>(CreateEmployeeExportService);

        private readonly Lazy<IReferenceIntegrationService> referenceIntegrationService =
            new Lazy<IReferenceIntegrationService>(CreateReferenceIntegrationService);

        #region ITransferServiceClientFactory Implementation

        /// <summary>
        /// If the Create method throws, the default Lazy mode caches the exception and every later
        /// read rethrows it.
        /// </summary>
        public IExportService ExportService
        {
            get { return exportService.Value; }
        }

        public IImportService ImportService
        {
            get { return importService.Value; }
        }

        public IEmployeeExportService EmployeeExportService
        {
            get { return employeeExportService.Value; }
        }

        public IReferenceIntegrationService ReferenceIntegrationService
        {
            get { return referenceIntegrationService.Value; }
        }

        #endregion

        #region Internal

        private static IExportService CreateExportService()
        {
            return new ExportService();
        }

        private static IImportService CreateImportService()
        {
            return new ImportService();
        }

        private static IEmployeeExportService CreateEmployeeExportService()
        {
            return new EmployeeExportService();
        }

        private static IReferenceIntegrationService CreateReferenceIntegrationService()
        {
            return new ReferenceIntegrationService();
        }

        #endregion
    }
}
