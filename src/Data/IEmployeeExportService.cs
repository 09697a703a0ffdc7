namespace Brarovo.Data
{
    /// <summary>
    /// The employee export service; it declares no methods.
    /// </summary>
    public interface IEmployeeExportService
    {
    }
}
