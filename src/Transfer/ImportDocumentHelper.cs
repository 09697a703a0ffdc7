/*
 * Prepares invoices for import by applying the import settings to each document and its items, and
 * by renaming measure units through the shared mapping.
 */
namespace Brarovo.Transfer
{
    using System.Collections.Generic;
    using System.Linq;
    using Brarovo.Common.Extensions;
    using Brarovo.Data;
    using Brarovo.Export;

    public static class ImportDocumentHelper
    {
        public static void InitDocumentsBeforImport(List<ExternalOutgoingInvoice> docs, IImportDocument settings)
        {
            // Maps external unit names to internal ones; ToDictionary throws if two mappings share
            // the same ExternalName.
            var measures = MeasureUnitMapping.Instance.MeasureUnitMappings.ToDictionary(i => i.ExternalName, i => i.BraratroName);

            docs.ForEach(delegate (ExternalOutgoingInvoice doc)
            {
                // Removes lines whose Amount and SumWithNds are both zero; a line with either
                // value non-zero is kept.
                doc.Items.RemoveAll(i => ((ExternalOutgoingInvoiceItem) i).Amount.GetValueOrFakeDefault() == decimal.Zero
                                         && ((ExternalOutgoingInvoiceItem)i).SumWithNds.GetValueOrFakeDefault() == decimal.Zero); 
                
                Init<ExternalOutgoingInvoice, ExternalOutgoingInvoiceItem>(doc, settings, measures);
                if (!string.IsNullOrEmpty(settings.StoreCode))
                {
                    doc.DefaultStoreCode = settings.StoreCode;
                }
                // Both accounts are replaced on every document, even when the configured codes are
                // empty.
                doc.RevenueAccount = new ExternalAccount { Code = settings.RevenueAccountCode };
                doc.WriteoffAccount = new ExternalAccount { Code = settings.WriteoffAccountCode };
            });
        }

        public static void InitDocumentsBeforImport(List<ExternalInvoice> docs, IImportDocument settings)
        {
            var measures = MeasureUnitMapping.Instance.MeasureUnitMappings.ToDictionary(i => i.ExternalName, i => i.BraratroName);

            docs.ForEach(delegate(ExternalInvoice doc)
            {
                Init<ExternalInvoice, ExternalInvoiceItem>(doc, settings, measures);
                if (!string.IsNullOrEmpty(settings.StoreCode))
                {
                    doc.DefaultStoreCode = settings.StoreCode;
                }

            });
        }

        private static void Init<T, TItem>(T doc, IImportDocument settings, IDictionary<string, string> measures)
            where T : ExternalDocument
            where TItem : ExternalProductDocumentItem
        {
            // Settings left unset (no Process value, or an empty conception code) keep the
            // document's own values.
            if (settings.Process.HasValue)
            {
                doc.Proccessed = settings.Process.Value;
            }
            if (!string.IsNullOrEmpty(settings.ConceptionCode))
            {
                doc.ConceptionCode = settings.ConceptionCode;
            }

            doc.Items.ForEach(delegate(ExternalDocumentItem item)
            {
                // Clears each item's reference back to its document; the cast to TItem that
                // follows throws if an item is of another type.
                item.Document = null;
                var resItem = (TItem) item;
                string newName;
                // A unit with no name, or with no mapping entry, is left as it is; a unit found in
                // the mapping is replaced by its mapped name.
                if (!string.IsNullOrEmpty(resItem.MeasureUnitName)
                    && measures.TryGetValue(resItem.MeasureUnitName, out newName))
                {
                    resItem.MeasureUnitName = newName;
                }
            });
        }
    }
}
