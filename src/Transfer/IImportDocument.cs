/*
 * Describes an importable document by a Process flag and four string codes.
 */
namespace Brarovo.Transfer {
    public interface IImportDocument {
        /// <summary>
        /// Process is bool?, so null is a third state distinct from true and false.
        /// </summary>
        bool? Process { get; set; }

        string StoreCode { get; set; }

        string ConceptionCode { get; set; }

        string RevenueAccountCode { get; set; }

        string WriteoffAccountCode { get; set; }
    }
}
