/*
 * Extends the product document item with a disassembly operation type and a nullable main-product
 * amount percentage. Everything else is inherited and is filled in by the base constructor.
 * Because both new values are private fields, ExternalDocumentItem.Create copies them along with
 * the inherited fields when it converts an item.
 */
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDisassembleDocumentItem")]
    public class ExternalDisassembleDocumentItem : ExternalProductDocumentItem
    {
		/// <summary>
		/// A plain int with no range or enum check. It defaults to 0 when the protected constructor
		/// is used.
		/// </summary>
		private int operationType;
        /// <summary>
        /// Nullable, so "not given" stays separate from 0. Nothing here checks that the value falls
        /// between 0 and 100.
        /// </summary>
        private decimal? mainProductAmountPercent;

        protected ExternalDisassembleDocumentItem()
        {
        }

        /// <summary>
        /// The first fifteen arguments go unchanged to the ExternalProductDocumentItem constructor,
        /// and the last two are stored here.
        /// </summary>
        public ExternalDisassembleDocumentItem(string storeCode, string storeName, string jurPersonINN, string jurPersonName, string departmentId, string departmentName, string productCode, string productName, string productId, decimal? amount, string outerEanCode, string measureUnitName, string measureUnitCode, string containerCode, string containerName, int operationType, decimal? mainProductAmountPercent) 
            : base(storeCode, storeName, jurPersonINN, jurPersonName, departmentId, departmentName, productCode, productName, productId, amount, outerEanCode, measureUnitName, measureUnitCode, containerCode, containerName)
        {
            this.operationType = operationType;
            this.mainProductAmountPercent = mainProductAmountPercent;
        }

        public int OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        public decimal? MainProductAmountPercent
        {
            get { return mainProductAmountPercent; }
            set { mainProductAmountPercent = value; }
        }
    }

}
