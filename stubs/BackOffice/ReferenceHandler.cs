// Stand-in for the back-office server (not the real server): the "referenceIntegration"
// service, which keeps the nomenclature, price lists and assembly charts it is sent.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Transfer.Reference.csv;

namespace BackOffice
{
    public class ReferenceHandler
    {
        private readonly Store store;

        public ReferenceHandler(Store store)
        {
            this.store = store;
        }

        /// <summary>
        /// importType 1/FULL replaces what is kept; 0/INCREMENT adds, or replaces the kept value
        /// with the same key.
        /// </summary>
        private static void Merge<T>(List<T> kept, IEnumerable<T> values, int importType, Func<T, string> key)
        {
            if (importType == MappingConst.REFERENCE_IMPORT_FULL.Id)
            {
                kept.Clear();
            }
            foreach (var value in values)
            {
                kept.RemoveAll(k => key(k) == key(value));
                kept.Add(value);
            }
        }

        private static string Key(ExternalMenuGroup group)
        {
            return Loader.GetProductKey(group.Article, group.Guid);
        }

        private static string Key(ExternalMenuItem item)
        {
            return Loader.GetProductKey(item.Article, item.Guid);
        }

        public object ImportNomenclature(ClientInfo clientInfo, ExternalNomenclature nomenclature, int importType)
        {
            Merge(store.Groups, nomenclature.Groups, importType, Key);
            Merge(store.Products, nomenclature.MenuItems, importType, Key);
            return null;
        }

        public object ImportGroups(ClientInfo clientInfo, List<ExternalMenuGroup> groups, int importType)
        {
            Merge(store.Groups, groups, importType, Key);
            return null;
        }

        /// <summary>
        /// Without importChoiceBinding the products keep the modifiers they had.
        /// </summary>
        public object ImportProducts(ClientInfo clientInfo, List<ExternalMenuItem> products, bool importChoiceBinding, int importType)
        {
            if (!importChoiceBinding)
            {
                foreach (var product in products)
                {
                    var kept = store.Products.FirstOrDefault(p => Key(p) == Key(product));
                    product.Modifiers.Clear();
                    if (kept != null)
                    {
                        product.Modifiers.AddRange(kept.Modifiers);
                    }
                }
            }
            Merge(store.Products, products, importType, Key);
            return null;
        }

        public object ImportChoiceBindings(ClientInfo clientInfo, List<ExternalChoiceBindingInfo> choiceBindings)
        {
            foreach (var binding in choiceBindings)
            {
                var product = store.Products.FirstOrDefault(p => Key(p) == Loader.GetProductKey(binding.ProductArticle, binding.ProductGuid));
                if (product == null)
                {
                    throw new InvalidOperationException("No product " + binding.ProductArticle);
                }
                product.Modifiers.Clear();
                product.Modifiers.AddRange(binding.Modifier);
            }
            return null;
        }

        public ExternalNomenclature ExportNomenclature(ClientInfo clientInfo, bool includeDeleted)
        {
            var nomenclature = new ExternalNomenclature();
            nomenclature.Groups.AddRange(store.Groups.Where(g => includeDeleted || g.Deleted != true));
            nomenclature.MenuItems.AddRange(store.Products.Where(p => includeDeleted || p.Deleted != true));
            return nomenclature;
        }

        /// <summary>
        /// A price list replaces the kept one with its number.
        /// </summary>
        public object ImportPriceList(ClientInfo clientInfo, ExternalTreeMenuChangeDocument priceList)
        {
            store.PriceLists.RemoveAll(p => p.Number == priceList.Number);
            store.PriceLists.Add(priceList);
            return null;
        }

        public ExternalTreeMenuChangeDocument ExportPriceList(ClientInfo clientInfo, string number)
        {
            return store.PriceLists.FirstOrDefault(p => p.Number == number);
        }

        /// <summary>
        /// Charts are kept as a history: a product's chart from a date replaces only the one from
        /// the same date.
        /// </summary>
        public object ImportAssemblyCharts(ClientInfo clientInfo, List<ExternalAssemblyChart> assemblyCharts)
        {
            foreach (var chart in assemblyCharts)
            {
                store.AssemblyCharts.RemoveAll(c => c.ProductArticle == chart.ProductArticle && c.ProductGuid == chart.ProductGuid && c.DateFrom == chart.DateFrom);
                store.AssemblyCharts.Add(chart);
            }
            return null;
        }

        /// <summary>
        /// Without allHistory only each product's latest chart.
        /// </summary>
        public List<ExternalAssemblyChart> ExportAssemblyCharts(ClientInfo clientInfo, bool allHistory)
        {
            return allHistory
                ? store.AssemblyCharts.ToList()
                : store.AssemblyCharts.GroupBy(c => Loader.GetProductKey(c.ProductArticle, c.ProductGuid))
                    .Select(g => g.OrderBy(c => c.DateFrom).Last()).ToList();
        }
    }
}
