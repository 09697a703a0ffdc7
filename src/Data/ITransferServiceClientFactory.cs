/*
 * Groups four get-only service properties, so one factory object hands out the export, import,
 * employee export and reference integration services.
 */
namespace Brarovo.Data {
    public interface ITransferServiceClientFactory {
        IExportService ExportService { get; }
        IImportService ImportService { get; }
        IEmployeeExportService EmployeeExportService { get; }
        IReferenceIntegrationService ReferenceIntegrationService { get; }
    }
}
