/*
 * Reads and writes reference data as delimited text with a header row: menu groups, products with
 * barcodes, modifier choice bindings, assembly charts and price lists. Each Load method opens the
 * file with the given encoding and reads rows through CsvReader. It looks up every cell by column
 * name through the Get* helpers and folds rows that share a product key (article plus id) into one
 * object. Each Export pair first builds a DataTable whose column names are the same constants the
 * loaders look up. It then hands that table to ExportTable, which writes it with the static
 * Delimiter and Encoding. The nomenclature format stacks groups, products and bindings in one file
 * and tells them apart by a RecordType column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Brarovo.Common;
using Brarovo.Common.Csv;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Transfer.Properties;

namespace Brarovo.Transfer.Reference.csv
{
    /// <summary>
    /// All members are static. The only state shared between calls is Delimiter and Encoding, which
    /// only ExportTable reads.
    /// </summary>
    public class Loader
    {
        /// <summary>
        /// Choice-binding columns: ProductArticle and ProductId name the product that owns the
        /// binding, while Article and Id name the modifier on that row. The exporter writes these
        /// same names as headers and the loader looks them up, so renaming one changes the file
        /// format in both directions.
        /// </summary>
        private const string FieldChoiceBindingProductArticle = "ProductArticle";
        private const string FieldChoiceBindingProductId = "ProductId";
        private const string FieldChoiceBindingArticle = "Article";
        private const string FieldChoiceBindingId = "Id";
        private const string FieldChoiceBindingMaxAmount = "MaxAmount";
        private const string FieldChoiceBindingMinAmount = "MinAmount";
        
        /// <summary>
        /// The RecordType cell of a nomenclature row picks how the row is read: 1, 2 and 3 select
        /// group, product and binding rows, and any other value makes LoadNomenclature skip the
        /// row.
        /// </summary>
        private const string FieldNomenclatureRecordType = "RecordType";
        private const int FieldNomenclatureRecordTypeGroup = 1;
        private const int FieldNomenclatureRecordTypeProduct = 2;
        private const int FieldNomenclatureRecordTypeChoiceBinding = 3;
        
        /// <summary>
        /// Assembly-chart columns: the first set describes the chart and its product, and the Item*
        /// set describes one ingredient line, so a chart with several items spans several rows.
        /// </summary>
        private const string FieldAssemblyChartProductId = "ProductId";
        private const string FieldAssemblyChartProductArticle = "ProductArticle";
        private const string FieldAssemblyChartAmount = "Amount";
        private const string FieldAssemblyChartDateFrom = "DateFrom";
        private const string FieldAssemblyChartDateTo = "DateTo";
        private const string FieldAssemblyChartWriteoffStrategy = "WriteoffStrategy";
        private const string FieldAssemblyChartTechnology = "Technology";
        private const string FieldAssemblyChartDescription = "Description";
        private const string FieldAssemblyChartAppearance = "Appearance";
        private const string FieldAssemblyChartOrganoleptic = "Organoleptic";
        private const string FieldAssemblyChartOutputComment = "OutputComment";
        private const string FieldAssemblyChartItemProductId = "ItemProductId";
        private const string FieldAssemblyChartItemProductArticle = "ItemProductArticle";
        private const string FieldAssemblyChartItemGrossWeight = "ItemGrossWeight";
        private const string FieldAssemblyChartItemNetWeight = "ItemNetWeight";
        private const string FieldAssemblyChartItemOutWeight = "ItemOutWeight";
        private const string FieldAssemblyChartItemStoreSpecification = "ItemStoreSpecification";
        private const string FieldAssemblyChartItemDepartments = "ItemDepartments";

        /// <summary>
        /// Group columns. Products use the same names for their shared fields, which lets
        /// ExportNomenclature merge group and product rows into common columns.
        /// </summary>
        private const string FieldGroupArticle = "Article";
        private const string FieldGroupDeleted = "Deleted";
        private const string FieldGroupId = "Id";
        private const string FieldGroupName = "Name";
        private const string FieldGroupFastCode = "FastCode";
        private const string FieldGroupParentId = "ParentId";
        private const string FieldGroupParentArticle = "ParentArticle";
        private const string FieldGroupPosition = "Position";
        private const string FieldGroupType = "Type";
        
        /// <summary>
        /// Price-list columns: Number through IncludeAllModifiers describe the document, and the
        /// rest describe one product price.
        /// </summary>
        private const string FieldPriceListNumber = "Number";
        private const string FieldPriceListDate = "Date";
        private const string FieldPriceListDeleted = "Deleted";
        private const string FieldPriceListProcessed = "Processed";
        private const string FieldPriceListDeletePreviousMenu = "DeletePreviousMenu";
        private const string FieldPriceListConceptionCode = "ConceptionCode";
        private const string FieldPriceListComment = "Comment";
        private const string FieldPriceListItemProductArticle = "ProductArticle";
        private const string FieldPriceListItemProductId = "ProductId";
        private const string FieldPriceListItemCategory = "Category";
        private const string FieldPriceListItemNewPrice = "NewPrice";
        private const string FieldPriceListItemIncluding = "Including";
        private const string FieldPriceListItemNum = "Num";
        private const string FieldPriceListItemDepartmentId = "DepartmentId";
        private const string FieldPriceListIncludeAllModifiers = "IncludeAllModifiers";
        
        /// <summary>
        /// Product columns. BarcodesAddItem holds one barcode per row, so a product with several
        /// barcodes takes several rows.
        /// </summary>
        private const string FieldProductArticle = "Article";
        private const string FieldProductDeleted = "Deleted";
        private const string FieldProductId = "Id";
        private const string FieldProductName = "Name";
        private const string FieldProductFastCode = "FastCode";
        private const string FieldProductParentId = "ParentId";
        private const string FieldProductParentArticle = "ParentArticle";
        private const string FieldProductPosition = "Position";
        private const string FieldProductType = "Type";
        private const string FieldProductChequePrintable = "ChequePrintable";
        private const string FieldProductPrechequePrintable = "PrechequePrintable";
        private const string FieldProductPrice = "Price";
        private const string FieldProductCookWithMainDish = "CookWithMainDish";
        private const string FieldProductIncludedInMenu = "IncludedInMenu";
        private const string FieldProductValueAddedTax = "ValueAddedTax";
        private const string FieldProductCookingPlaceType = "CookingPlaceType";
        private const string FieldProductMeasureUnit = "MeasureUnit";
        private const string FieldProductUseBalanceForSell = "UseBalanceForSell";
        private const string FieldProductBarcodesAddItem = "BarcodesAddItem";

        /// <summary>
        /// Read only by ExportTable when writing. The load methods take their delimiter as an
        /// argument and do not look at this property.
        /// </summary>
        public static char Delimiter { get; set; }
        /// <summary>
        /// Encoding of files written by ExportTable. The load methods take their own encoding as an
        /// argument.
        /// </summary>
        public static Encoding Encoding { get; set; }

        /// <summary>
        /// Defaults are a semicolon and UTF-8. Both properties are static, so a change made by one
        /// caller applies to every later export.
        /// </summary>
        static Loader()
        {
            Delimiter = ';';
            Encoding = Encoding.UTF8;
        }
        
        /// <summary>
        /// Загрузить привязки.
        /// </summary>
        public static List<ExternalChoiceBindingInfo> LoadChoiceBindings(string fileName, char delimiter, Encoding encoding)
        {
            // Bindings are keyed by GetProductKey, so every row naming the same product adds a
            // modifier to one binding instead of creating a new one.
            var dict = new Dictionary<string, ExternalChoiceBindingInfo>();
            using (var reader = new StreamReader(fileName, encoding))
            using (var csv = new CsvReader(reader, true, delimiter))
            {
                while (csv.Read())
                {
                    // LoadChoiceBinding reads the row the reader currently stands on, so it is
                    // called only after Read has returned true.
                    LoadChoiceBinding(csv, dict);
                }
            }
            // The list holds one binding per distinct product key found in the file.
            return dict.Values.ToList();
        }

        /// <summary>
        /// Adds the current row's modifier to the binding of its product and creates the binding
        /// when the product is first seen. Example: rows (A1, M1), (A1, M2), (B2, M1) give binding
        /// A1 with modifiers M1 and M2, and binding B2 with M1. Rows with neither product article
        /// nor product id share the empty key and so share one binding.
        /// </summary>
        private static void LoadChoiceBinding(CsvReader csvReader, IDictionary<string, ExternalChoiceBindingInfo> result)
        {
            var productArticle = GetString(csvReader, FieldChoiceBindingProductArticle);
            var productId = GetNullableGuid(csvReader, FieldChoiceBindingProductId);
            var key = GetProductKey(productArticle, productId);
            ExternalChoiceBindingInfo binding;
            // The product's article and id are taken only from the first row of that product;
            // later rows only contribute their modifier.
            if (!result.TryGetValue(key, out binding))
            {
                binding = new ExternalChoiceBindingInfo
                           {
                               ProductArticle = productArticle,
                               ProductGuid = productId
                           };
                result.Add(key, binding);
            }
            var modifier = binding.Modifier;
            var item = new ExternalModifier
                           {
                               ProductArticle = GetString(csvReader, FieldChoiceBindingArticle),
                               ProductId = GetNullableGuid(csvReader, FieldChoiceBindingId)
                           };
            // An empty or missing amount cell stays null. Non-numeric text throws from
            // Convert.ToInt32 and aborts the whole load.
            item.MaxAmount = GetNullableInt(csvReader, FieldChoiceBindingMaxAmount);
            item.MinAmount = GetNullableInt(csvReader, FieldChoiceBindingMinAmount);
            // Rows are not merged by modifier, so two identical rows add two modifiers to the same
            // binding.
            modifier.Add(item);
        }
        
        /// <summary>
        /// Выгрузить привязки.
        /// </summary>
        public static void ExportChoiceBinding(string fileName, IEnumerable<ExternalChoiceBindingInfo> items)
        {
            // Builds the table first, then writes it with ExportTable, which replaces any existing
            // file.
            var dataTable = ExportChoiceBinding(items);
            ExportTable(fileName, dataTable);
        }

        /// <summary>
        /// Writes one row per modifier and repeats the product columns on each, which is the shape
        /// LoadChoiceBinding reads back. A binding without modifiers writes no row at all.
        /// </summary>
        public static DataTable ExportChoiceBinding(IEnumerable<ExternalChoiceBindingInfo> items)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(FieldChoiceBindingProductArticle);
            dataTable.Columns.Add(FieldChoiceBindingProductId);
            dataTable.Columns.Add(FieldChoiceBindingArticle);
            dataTable.Columns.Add(FieldChoiceBindingId);
            dataTable.Columns.Add(FieldChoiceBindingMaxAmount);
            dataTable.Columns.Add(FieldChoiceBindingMinAmount);
            foreach (var item in items)
            {
                foreach (var modifier in item.Modifier)
                {
                    // The values must follow the column order set above, so adding or moving a
                    // column means changing both places.
                    dataTable.Rows.Add(new object[]
                                           {
                                               item.ProductArticle, item.ProductGuid,
                                               modifier.ProductArticle, modifier.ProductId, modifier.MaxAmount, modifier.MinAmount
                                           });
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Загрузить номенклатуру.
        /// </summary>
        public static CsvNomenclatureResult LoadNomenclature(string fileName, char delimiter, Encoding encoding)
        {
            var result = new CsvNomenclatureResult();
            // Bindings and products are grouped by product key across the whole file, so their
            // rows need not be adjacent. Groups are added one per row with no grouping.
            var choiceBindings = new Dictionary<string, ExternalChoiceBindingInfo>();
            var products = new Dictionary<string, ExternalMenuItem>();
            using (var reader = new StreamReader(fileName, encoding))
            using (var csv = new CsvReader(reader, true, delimiter))
            {
                while (csv.Read())
                {
                    // An empty or missing RecordType gives -1, which matches no case, so such a
                    // row is skipped without error. Non-numeric text throws from Convert.ToInt32.
                    var type = GetInt(csv, FieldNomenclatureRecordType, -1);
                    switch (type)
                    {
                        case FieldNomenclatureRecordTypeGroup:
                            result.Groups.Add(LoadGroup(csv));
                            break;
                        case FieldNomenclatureRecordTypeProduct:
                            // Rows of one product, one per barcode, give one item, as in LoadProducts.
                            var key = GetProductKey(GetString(csv, FieldProductArticle), GetNullableGuid(csv, FieldProductId));
                            ExternalMenuItem product;
                            // Only the first row of a product is parsed into product fields. Later
                            // rows with the same key add their barcode and nothing else.
                            if (!products.TryGetValue(key, out product))
                            {
                                product = LoadProduct(csv);
                                products.Add(key, product);
                                // The product goes into result.Items once, when it is first seen,
                                // so Items keeps the order in which products first appear.
                                result.Items.Add(product);
                            }
                            var barcodesAddItem = GetString(csv, FieldProductBarcodesAddItem);
                            if (!string.IsNullOrEmpty(barcodesAddItem))
                            {
                                product.Barcodes.Add(barcodesAddItem);
                            }
                            break;
                        case FieldNomenclatureRecordTypeChoiceBinding:
                            // Binding rows feed one dictionary for the whole file, so a binding
                            // can gather modifiers from rows anywhere in it.
                            LoadChoiceBinding(csv, choiceBindings);
                            break;
                    }
                }
            }
            // Bindings are added only after the whole file is read, because any later row may
            // still add a modifier to one of them.
            result.ChoiceBindings.AddRange(choiceBindings.Values);
            return result;
        }

        /// <summary>
        /// Выгрузить номенклатуру.
        /// </summary>
        public static void ExportNomenclature(string fileName, CsvNomenclatureResult nomenclature)
        {
            // Writes the merged table built by the overload below, replacing any existing file.
            var dataTable = ExportNomenclature(nomenclature);
            ExportTable(fileName, dataTable);
        }

        /// <summary>
        /// Builds each section with its own exporter, tags its rows with RecordType, and merges the
        /// sections into one table. DataTable.Merge matches columns by name and adds the ones it
        /// lacks, so shared names such as Article and Id end up in one column and section-specific
        /// columns are appended. Each row leaves the other sections' columns empty.
        /// </summary>
        public static DataTable ExportNomenclature(CsvNomenclatureResult nomenclature)
        {
            var groupsDataTable = ExportGroups(nomenclature.Groups);
            groupsDataTable.Columns.Add(FieldNomenclatureRecordType);
            // The merged table takes its leading columns from the first table merged into it, so
            // moving RecordType to the front of the groups table makes it the first column of the
            // output.
            groupsDataTable.Columns[FieldNomenclatureRecordType].SetOrdinal(0);
            foreach (DataRow row in groupsDataTable.Rows)
            {
                row[FieldNomenclatureRecordType] = FieldNomenclatureRecordTypeGroup;
            }

            var productsDataTable = ExportProducts(nomenclature.Items);
            // Products and bindings need no SetOrdinal: Merge finds their RecordType column by
            // name, so its position there does not matter.
            productsDataTable.Columns.Add(FieldNomenclatureRecordType);
            foreach (DataRow row in productsDataTable.Rows)
            {
                row[FieldNomenclatureRecordType] = FieldNomenclatureRecordTypeProduct;
            }

            // Binding rows put the modifier's article and id into the shared Article and Id
            // columns, which is where LoadChoiceBinding reads them back.
            var bindingsDataTable = ExportChoiceBinding(nomenclature.ChoiceBindings);
            bindingsDataTable.Columns.Add(FieldNomenclatureRecordType);
            foreach (DataRow row in bindingsDataTable.Rows)
            {
                row[FieldNomenclatureRecordType] = FieldNomenclatureRecordTypeChoiceBinding;
            }
           
            var dataTable = new DataTable();
            // The merge order fixes the row order of the output: all groups first, then all
            // products, then all bindings.
            dataTable.Merge(groupsDataTable);
            dataTable.Merge(productsDataTable);
            dataTable.Merge(bindingsDataTable);
            return dataTable;
        }

        /// <summary>
        /// Загрузить технологические карты.
        /// </summary>
        public static List<ExternalAssemblyChart> LoadAssemblyCharts(string fileName, char delimiter, Encoding encoding)
        {
            // Charts are keyed by product key. currentChart remembers the chart named by the most
            // recent row that had a key.
            var dict = new Dictionary<string, ExternalAssemblyChart>();
            ExternalAssemblyChart currentChart = null;
            using (var reader = new StreamReader(fileName, encoding))
            using (var csv = new CsvReader(reader, true, delimiter))
            {
                while (csv.Read())
                {
                    var productArticle = GetString(csv, FieldAssemblyChartProductArticle);
                    var productId = GetNullableGuid(csv, FieldAssemblyChartProductId);

                    var key = GetProductKey(productArticle, productId);
                    ExternalAssemblyChart chart;
                    // A row with neither article nor id continues the current chart, so ingredient
                    // lines after the first may leave the product columns blank. Such rows that
                    // come before any named row have no chart and are dropped.
                    if (string.IsNullOrEmpty(key))
                    {
                        if (currentChart == null)
                            continue;
                        chart = currentChart;
                    }
                    else
                    {
                        // A product key that appears again later, even after other charts, reuses
                        // the earlier chart and appends items to it.
                        if (!dict.TryGetValue(key, out chart))
                        {
                            chart = new ExternalAssemblyChart
                                        {
                                            ProductArticle = productArticle,
                                            ProductGuid = productId
                                        };
                            dict[key] = chart;
                        }
                        currentChart = chart;
                    }

                    // The card-level fields are assigned on every row that names the product, so
                    // the last such row of a card decides Amount, dates, strategy and texts;
                    // continuation rows leave them as they are.
                    if (!string.IsNullOrEmpty(key))
                    {
                        chart.Amount = GetNullableDecimal(csv, FieldAssemblyChartAmount);
                        // DateFrom is required: a named row with an empty or unparsable DateFrom
                        // throws from GetDate and aborts the whole load.
                        chart.DateFrom = GetDate(csv, FieldAssemblyChartDateFrom);
                        chart.DateTo = GetNullableDate(csv, FieldAssemblyChartDateTo);
                        // An empty or missing strategy falls back to the Id of
                        // MappingConst.PRODUCT_WRITEOFF_STRATEGY_ASSEMLBE.
                        chart.WriteoffStrategy = GetInt(csv, FieldAssemblyChartWriteoffStrategy, MappingConst.PRODUCT_WRITEOFF_STRATEGY_ASSEMLBE.Id);
                        chart.Technology = GetString(csv, FieldAssemblyChartTechnology);
                        chart.Description = GetString(csv, FieldAssemblyChartDescription);
                        chart.Appearance = GetString(csv, FieldAssemblyChartAppearance);
                        chart.Organoleptic = GetString(csv, FieldAssemblyChartOrganoleptic);
                        chart.OutputComment = GetString(csv, FieldAssemblyChartOutputComment);
                    }

                    // Every row, whether named or a continuation, adds exactly one item, even when
                    // all of its Item* cells are empty.
                    var item = new ExternalAssemblyChartItem
                    {
                        ProductGuid = GetNullableGuid(csv, FieldAssemblyChartItemProductId),
                        ProductArticle = GetString(csv, FieldAssemblyChartItemProductArticle),
                        GrossWeight = GetNullableDecimal(csv, FieldAssemblyChartItemGrossWeight),
                        NetWeight = GetNullableDecimal(csv, FieldAssemblyChartItemNetWeight),
                        OutWeight = GetNullableDecimal(csv, FieldAssemblyChartItemOutWeight),
                        StoreSpecification = GetNullableInt(csv, FieldAssemblyChartItemStoreSpecification)
                    };
                    
                    var itemDepartments = GetString(csv, FieldAssemblyChartItemDepartments);
                    if (!string.IsNullOrEmpty(itemDepartments))
                    {
                        // The cell is split on commas with no trimming: "1,2" gives "1" and "2",
                        // while "1, 2" gives "1" and " 2". This mirrors the comma join in
                        // ExportAssemblyCharts.
                        item.Departments.AddRange(itemDepartments.Split(','));
                    }
                    
                    chart.Items.Add(item);
                }
            }
            // Returns one chart per distinct product key.
            return dict.Values.ToList();
        }

        /// <summary>
        /// Выгрузить технологические карты.
        /// </summary>
        public static void ExportAssemblyCharts(string fileName, IEnumerable<ExternalAssemblyChart> items)
        {
            var dataTable = ExportAssemblyCharts(items);
            ExportTable(fileName, dataTable);
        }

        /// <summary>
        /// Writes one row per chart item and repeats the chart fields on each. LoadAssemblyCharts
        /// assigns those fields from every named row and keeps the last, and here every row carries
        /// the same values. A chart without items writes no row.
        /// </summary>
        public static DataTable ExportAssemblyCharts(IEnumerable<ExternalAssemblyChart> items)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(FieldAssemblyChartProductId);
            dataTable.Columns.Add(FieldAssemblyChartProductArticle);
            dataTable.Columns.Add(FieldAssemblyChartAmount);
            dataTable.Columns.Add(FieldAssemblyChartDateFrom);
            dataTable.Columns.Add(FieldAssemblyChartDateTo);
            dataTable.Columns.Add(FieldAssemblyChartWriteoffStrategy);
            dataTable.Columns.Add(FieldAssemblyChartTechnology);
            dataTable.Columns.Add(FieldAssemblyChartDescription);
            dataTable.Columns.Add(FieldAssemblyChartAppearance);
            dataTable.Columns.Add(FieldAssemblyChartOrganoleptic);
            dataTable.Columns.Add(FieldAssemblyChartOutputComment);
            dataTable.Columns.Add(FieldAssemblyChartItemProductId);
            dataTable.Columns.Add(FieldAssemblyChartItemProductArticle);
            dataTable.Columns.Add(FieldAssemblyChartItemGrossWeight);
            dataTable.Columns.Add(FieldAssemblyChartItemNetWeight);
            dataTable.Columns.Add(FieldAssemblyChartItemOutWeight);
            dataTable.Columns.Add(FieldAssemblyChartItemStoreSpecification);
            dataTable.Columns.Add(FieldAssemblyChartItemDepartments);
            foreach (var item in items)
            {
                foreach (var assemblyChartItem in item.Items)
                {
                    // The values must follow the column order set above; the departments are
                    // joined with commas so the loader can split them back.
                    dataTable.Rows.Add(new object[]
                    {
                        item.ProductGuid, item.ProductArticle,
                        item.Amount, item.DateFrom, item.DateTo,
                        item.WriteoffStrategy, item.Technology, item.Description, item.Appearance, item.Organoleptic, item.OutputComment,
                        assemblyChartItem.ProductGuid, assemblyChartItem.ProductArticle, assemblyChartItem.GrossWeight, 
                        assemblyChartItem.NetWeight, assemblyChartItem.OutWeight, 
                        assemblyChartItem.StoreSpecification, string.Join(",", assemblyChartItem.Departments.ToArray())
                    });
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Looks the column up by header name on every call. A column the file lacks gives null, so
        /// every typed helper treats a missing column like an empty cell.
        /// </summary>
        private static string GetString(CsvReader csv, string fieldName)
        {
            var fieldIndex = csv.GetFieldIndex(fieldName);
            if (fieldIndex < 0)
                return null;
            return csv.GetString(fieldIndex);
        }

        /// <summary>
        /// An empty or missing cell gives defaultValue; any other text goes through ConvertToBool.
        /// </summary>
        private static bool GetBool(CsvReader csv, string fieldName, bool defaultValue)
        {
            var str = GetString(csv, fieldName);
            if (string.IsNullOrEmpty(str))
                return defaultValue;
            return ConvertToBool(str);
        }

        /// <summary>
        /// Works like GetBool but returns null for an empty or missing cell, so "not given" stays
        /// distinct from false.
        /// </summary>
        private static bool? GetNullableBool(CsvReader csv, string fieldName)
        {
            var str = GetString(csv, fieldName);
            if (string.IsNullOrEmpty(str))
                return null;
            return ConvertToBool(str);
        }

        /// <summary>
        /// An empty cell gives null; text that is not a GUID makes the Guid constructor throw
        /// FormatException.
        /// </summary>
        private static Guid? GetNullableGuid(CsvReader csv, string fieldName)
        {
            var str = GetString(csv, fieldName);
            if (string.IsNullOrEmpty(str))
                return null;
            return new Guid(str);
        }

        /// <summary>
        /// Only "0" and "false", in any letter case, read as false; every other text reads as true.
        /// Example: "FALSE" gives false, while "1", "yes" and "no" give true.
        /// </summary>
        private static bool ConvertToBool(string str)
        {
            return str != "0" &&
                   str.ToLowerInvariant() != "false";
        }
        
        /// <summary>
        /// Convert.ToInt32 parses with the current culture. It throws FormatException for
        /// non-numeric text and OverflowException outside the int range.
        /// </summary>
        private static int? GetNullableInt(CsvReader csv, string fieldName)
        {
            var str = GetString(csv, fieldName);
            if (string.IsNullOrEmpty(str))
                return null;
            return Convert.ToInt32(str);
        }

        /// <summary>
        /// Works like GetNullableInt, but an empty or missing cell yields defaultValue.
        /// LoadNomenclature passes -1 so that such rows match no record type.
        /// </summary>
        private static int GetInt(CsvReader csv, string fieldName, int defaultValue)
        {
            var str = GetString(csv, fieldName);
            if (string.IsNullOrEmpty(str))
                return defaultValue;
            return Convert.ToInt32(str);
        }

        /// <summary>
        /// Example: "12.5" first becomes "12,5". In a culture whose separator is a comma it stays
        /// "12,5"; where the separator is a dot it becomes "12.5". Either way the parsed value is
        /// 12.5.
        /// </summary>
        public static decimal? GetNullableDecimal(CsvReader csv, string fieldName)
        {
            var str = GetString(csv, fieldName);
            if (string.IsNullOrEmpty(str))
                return null;
            decimal value;
            // A dot or a comma is read as the culture's decimal separator. A value that does not
            // parse raises BrarovoException naming both the text and the field.
            if (!decimal.TryParse(str.Replace(".", ",").Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out value))
                throw new BrarovoException(string.Format(Resources.Loader_GetNullableDecimalErrorNumber, str, fieldName));
            return value;
        }

        /// <summary>
        /// The date is required: an empty or missing cell and an unparsable one both raise
        /// BrarovoException. Parsing follows the current culture.
        /// </summary>
        public static DateTime GetDate(CsvReader csv, string fieldName)
        {
            var str = GetString(csv, fieldName);
            if (string.IsNullOrEmpty(str))
                throw new BrarovoException(string.Format(Resources.Loader_GetDateEmptyString, fieldName));
            DateTime result;
            if (!DateTime.TryParse(str, out result))
                throw new BrarovoException(string.Format(Resources.Loader_GetDateErrorDate, str, fieldName));
            return result;
        }

        /// <summary>
        /// An empty or missing cell gives null. Otherwise GetDate reads the same cell again, so
        /// only a parse failure throws here.
        /// </summary>
        public static DateTime? GetNullableDate(CsvReader csv, string fieldName)
        {
            var str = GetString(csv, fieldName);
            if (string.IsNullOrEmpty(str))
                return null;
            return GetDate(csv, fieldName);
        }

        /// <summary>
        /// Joins the article, or an empty string when the article is null, with the id's text; a
        /// null id adds nothing. Example: ("A1", null) gives "A1", and (null, null) gives the empty
        /// string. LoadAssemblyCharts and LoadPriceList read an empty key as "no product on this
        /// row".
        /// </summary>
        public static string GetProductKey(string article, Guid? id)
        {
            return (string.IsNullOrEmpty(article) ? string.Empty : article) + id;
        }

        /// <summary>
        /// Writes lowercase text, which ConvertToBool reads back.
        /// </summary>
        private static string BoolToString(bool value)
        {
            return value == false ? "false" : "true";
        }
        
        /// <summary>
        /// A null value becomes an empty cell, which GetNullableBool reads back as null.
        /// </summary>
        private static string BoolToString(bool? value)
        {
            if (value == null)
                return string.Empty;
            return value.Value == false ? "false" : "true";
        }

        /// <summary>
        /// A null id becomes an empty cell, which GetNullableGuid reads back as null.
        /// </summary>
        private static string GuidToString(Guid? value)
        {
            if (value == null)
                return string.Empty;
            return value.ToString();
        }

        /// <summary>
        /// A null value becomes an empty cell, which GetNullableInt reads back as null.
        /// </summary>
        private static string IntToString(int? value)
        {
            if (value == null)
                return string.Empty;
            return value.ToString();
        }

        /// <summary>
        /// Removes every key whose list holds no non-empty entry. The keys are collected into a set
        /// first, because removing entries from a Dictionary while enumerating it would break the
        /// enumeration.
        /// </summary>
        private static void TrimEmptyColumns(IDictionary<string, List<string>> items)
        {
            var removeColumns = new HashSet<string>();
            foreach (var emptyItems in items.Where(item => item.Value.Count(i => !string.IsNullOrEmpty(i)) == 0))
            {
                removeColumns.Add(emptyItems.Key);
            }
            items.RemoveRange(removeColumns);
        }

        /// <summary>
        /// Formats with the current culture, so the separator may be a comma; GetNullableDecimal
        /// accepts either a comma or a dot.
        /// </summary>
        private static string DecimalToString(decimal? value)
        {
            if (value == null)
                return string.Empty;
            return value.ToString();
        }

        /// <summary>
        /// Uses the current culture's default format, which GetDate parses back with
        /// DateTime.TryParse in the same culture.
        /// </summary>
        private static string DateToString(DateTime date)
        {
            return date.ToString();
        }

        /// <summary>
        /// Dispatches on the runtime type of a cell value. A cell with no value holds DBNull, whose
        /// ToString is empty, so it falls through to the last branch as an empty cell.
        /// </summary>
        private static string ToExportString(object obj)
        {
            if (obj is bool)
            {
                // The boxed bool is unboxed to bool? so that the nullable overload is the one
                // called.
                return BoolToString((bool?) obj);
            }
            if (obj is Guid)
            {
                return GuidToString((Guid?) obj);
            }
            if (obj is decimal)
            {
                return DecimalToString((decimal?) obj);
            }
            if (obj is DateTime)
            {
                return DateToString((DateTime) obj);
            }
            if (obj is int)
            {
                return IntToString((int?) obj);
            }
            return obj.ToString();
        }

        /// <summary>
        /// Writes a header line of column names, then one line per row, using the static Delimiter
        /// and Encoding rather than the values passed to the load methods. A cell holding the
        /// delimiter, a quote or a line break is quoted, its quotes doubled.
        /// </summary>
        private static void ExportTable(string fileName, DataTable table)
        {
            var sb = new StringBuilder();
            var columns = table.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
            // Header names are written as they stand, without quoting.
            sb.AppendLine(string.Join(Delimiter.ToString(), columns));
            foreach (DataRow row in table.Rows)
            {
                // Example with ';' as delimiter: a;b is written as "a;b", say "hi" is written as
                // "say ""hi""", and 12.5 stays bare.
                var items = row.ItemArray.Select(ToExportString).Select(item => item.IndexOfAny(new[] { Delimiter, '"', '\r', '\n' }) < 0 ? item : "\"" + item.Replace("\"", "\"\"") + "\"");
                sb.AppendLine(string.Join(Delimiter.ToString(), items));
            }
            // File.Delete does nothing when the file does not exist, so with AppendAllText this
            // replaces the file's content. The whole text is built in memory first, so the file is
            // written in one call.
            File.Delete(fileName);
            File.AppendAllText(fileName, sb.ToString(), Encoding);
        }
        
        /// <summary>
        /// Adds one group per row and does no merging by key, unlike the product and binding
        /// loaders.
        /// </summary>
        public static List<ExternalMenuGroup> LoadGroups(string fileName, char delimiter, Encoding encoding)
        {
            var items = new List<ExternalMenuGroup>();
            using (var reader = new StreamReader(fileName, encoding))
            using (var csv = new CsvReader(reader, true, delimiter))
            {
                while (csv.Read())
                {
                    var group = LoadGroup(csv);
                    items.Add(group);
                }
            }
            return items;
        }

        /// <summary>
        /// An empty Type defaults to the Id of MappingConst.EXTERNAL_MENU_GROUP_TYPE_DISH. The
        /// nullable fields stay null when their cells are empty.
        /// </summary>
        private static ExternalMenuGroup LoadGroup(CsvReader csvReader)
        {
            return new ExternalMenuGroup
                           {
                               Article = GetString(csvReader, FieldGroupArticle),
                               Deleted = GetNullableBool(csvReader, FieldGroupDeleted),
                               Guid = GetNullableGuid(csvReader, FieldGroupId),
                               Name = GetString(csvReader, FieldGroupName),
                               FastCode = GetString(csvReader, FieldGroupFastCode),
                               ParentGuid = GetNullableGuid(csvReader, FieldGroupParentId),
                               ParentArticle = GetString(csvReader, FieldGroupParentArticle),
                               Position = GetNullableInt(csvReader, FieldGroupPosition),
                               Type = GetInt(csvReader, FieldGroupType, MappingConst.EXTERNAL_MENU_GROUP_TYPE_DISH.Id)
                           };
        }

        public static void ExportGroups(string fileName, IEnumerable<ExternalMenuGroup> items)
        {
            var dataTable = ExportGroups(items);
            ExportTable(fileName, dataTable);
        }

        /// <summary>
        /// Writes one row per group, with the values in the column order set above.
        /// </summary>
        public static DataTable ExportGroups(IEnumerable<ExternalMenuGroup> items)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(FieldGroupArticle);
            dataTable.Columns.Add(FieldGroupDeleted);
            dataTable.Columns.Add(FieldGroupId);
            dataTable.Columns.Add(FieldGroupName);
            dataTable.Columns.Add(FieldGroupFastCode);
            dataTable.Columns.Add(FieldGroupParentId);
            dataTable.Columns.Add(FieldGroupParentArticle);
            dataTable.Columns.Add(FieldGroupPosition);
            dataTable.Columns.Add(FieldGroupType);
            foreach (var group in items)
            {
                dataTable.Rows.Add(
                    new object[]
                        {
                            group.Article, group.Deleted.GetValueOrFakeDefault(), group.Guid, group.Name,
                            group.FastCode,
                            group.ParentGuid, group.ParentArticle, group.Position, group.Type
                        });
            }
            return dataTable;
        }

        /// <summary>
        /// Загрузить прайс-лист.
        /// </summary>
        public static ExternalTreeMenuChangeDocument LoadPriceList(string fileName, char delimiter, Encoding encoding)
        {
            // If the file has no header row, the document keeps this placeholder with
            // default(DateTime). Each header row, meaning a row with no product, replaces the
            // whole document, so the last one wins. Items are gathered separately and attached
            // after reading, so the header row may come before or after them.
            var priceList = new ExternalTreeMenuChangeDocument(default(DateTime));
            var dict = new Dictionary<string, ExternalTreeMenuChangeDocumentItem>();
            using (var reader = new StreamReader(fileName, encoding))
            using (var csv = new CsvReader(reader, true, delimiter))
            {
                while (csv.Read())
                {
                    var productArticle = GetString(csv, FieldPriceListItemProductArticle);
                    var productId = GetNullableGuid(csv, FieldPriceListItemProductId);

                    var key = GetProductKey(productArticle, productId);
                    if (string.IsNullOrEmpty(key))
                    {
                        priceList = LoadTreeMenuChangeDocument(csv);
                    }
                    else
                    {
                        ExternalTreeMenuChangeDocumentItem item;
                        // Including, Num and DepartmentId come from the first row of a product;
                        // later rows only set prices.
                        if (!dict.TryGetValue(key, out item))
                        {
                            item = LoadTreeMenuChangeDocumentItem(csv);
                            dict.Add(key, item);
                         }
                        var category = GetString(csv, FieldPriceListItemCategory);
                        var price = GetNullableDecimal(csv, FieldPriceListItemNewPrice);
                        // Example: rows (A1, empty, 100), (A1, VIP, 90), (A1, VIP, 85) give
                        // NewPrice 100 and a VIP price of 85. A row with an empty category always
                        // overwrites NewPrice, even when its price is empty. A category row with
                        // an empty price is ignored.
                        if (string.IsNullOrEmpty(category))
                            item.NewPrice = price;
                        else if (price != null)
                        {
                            if (item.PricesForCategories == null)
                            {
                                // The dictionary is created only when needed, so items without
                                // category prices keep PricesForCategories as null.
                                item.PricesForCategories = new Dictionary<string, decimal>();
                            }
                            item.PricesForCategories[category] = price.Value;
                        }
                    }
                }
            }
            // Items are attached to whichever document object is current at the end, meaning the
            // last header row read or the placeholder.
            priceList.Items.AddRange(dict.Values);
            return priceList;
        }

        /// <summary>
        /// The document date is required here, so a header row without a Date raises
        /// BrarovoException.
        /// </summary>
        private static ExternalTreeMenuChangeDocument LoadTreeMenuChangeDocument(CsvReader csvReader)
        {
            return new ExternalTreeMenuChangeDocument(GetString(csvReader, FieldPriceListNumber),
                                                      GetDate(csvReader, FieldPriceListDate), 
                                                      GetBool(csvReader, FieldPriceListDeleted, false),
                                                      GetBool(csvReader, FieldPriceListProcessed, false), 
                                                      GetString(csvReader, FieldPriceListConceptionCode),
                                                      GetString(csvReader, FieldPriceListComment),
                                                      GetBool(csvReader, FieldPriceListIncludeAllModifiers, false));
        }

       /// <summary>
       /// Including defaults to true when its cell is empty or missing.
       /// </summary>
       private static ExternalTreeMenuChangeDocumentItem LoadTreeMenuChangeDocumentItem(CsvReader csvReader)
        {
            return new ExternalTreeMenuChangeDocumentItem
                        {
                           ProductArticle = GetString(csvReader, FieldPriceListItemProductArticle),
                           ProductId = GetNullableGuid(csvReader, FieldPriceListItemProductId),
                           Including = GetBool(csvReader, FieldPriceListItemIncluding, true),
                           Num = GetNullableInt(csvReader, FieldPriceListItemNum),
                           DepartmentId = GetString(csvReader, FieldPriceListItemDepartmentId)
                       };
        }

        /// <summary>
        /// Выгрузить прайс-лист.
        /// </summary>
        public static void ExportPriceList(string fileName, ExternalTreeMenuChangeDocument document)
        {
            var dataTable = ExportPriceList(document);
            ExportTable(fileName, dataTable);
        }

        /// <summary>
        /// Writes a header row without a product, then a row with empty category and the base
        /// price when the item has one or no category prices, and one row per category price, so
        /// LoadPriceList can rebuild the same document from these rows. The document header fields
        /// are repeated on every row.
        /// </summary>
        public static DataTable ExportPriceList(ExternalTreeMenuChangeDocument document)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(FieldPriceListNumber);
            dataTable.Columns.Add(FieldPriceListDate);
            dataTable.Columns.Add(FieldPriceListDeleted);
            dataTable.Columns.Add(FieldPriceListProcessed);
            dataTable.Columns.Add(FieldPriceListDeletePreviousMenu);
            dataTable.Columns.Add(FieldPriceListConceptionCode);
            dataTable.Columns.Add(FieldPriceListComment);
            dataTable.Columns.Add(FieldPriceListIncludeAllModifiers);
            dataTable.Columns.Add(FieldPriceListItemProductArticle);
            dataTable.Columns.Add(FieldPriceListItemProductId);
            dataTable.Columns.Add(FieldPriceListItemIncluding);
            dataTable.Columns.Add(FieldPriceListItemNum);
            dataTable.Columns.Add(FieldPriceListItemDepartmentId);
            dataTable.Columns.Add(FieldPriceListItemCategory);
            dataTable.Columns.Add(FieldPriceListItemNewPrice);
            // Rows.Add with these eight values fills only the document columns. The product
            // columns stay empty, and that empty product key is what makes LoadPriceList read this
            // row as the header.
            dataTable.Rows.Add(document.Number, document.Date, document.Deleted, document.Proccessed,
                document.DeletePreviousMenu, document.ConceptionCode, document.Comment, document.IncludeAllModifiers);
            foreach (var item in document.Items)
            {
                // When an item has category prices, a base-price row is written only if NewPrice
                // is set. Without category prices, one row is always written, even with a null
                // price, so the item itself is kept.
                if (item.PricesForCategories != null && item.PricesForCategories.Count > 0)
                {
                    if (item.NewPrice != null)
                    {
                        AddPriceListToTable(dataTable, document, item, null, item.NewPrice);
                    }
                    foreach (var price in item.PricesForCategories)
                    {
                        AddPriceListToTable(dataTable, document, item, price.Key, price.Value);
                    }
                }
                else
                {
                    AddPriceListToTable(dataTable, document, item, null, item.NewPrice);
                }
            }
            return dataTable;
        }

        /// <summary>
        /// Each row repeats every document field before the item fields; the values must follow the
        /// column order of ExportPriceList.
        /// </summary>
        private static void AddPriceListToTable(DataTable table, ExternalTreeMenuChangeDocument document, ExternalTreeMenuChangeDocumentItem item, string category, decimal? price = null)
        {
            table.Rows.Add(
                new object[]
                    {
                        document.Number, document.Date, document.Deleted, document.Proccessed,
                        document.DeletePreviousMenu, document.ConceptionCode, document.Comment,
                        document.IncludeAllModifiers, item.ProductArticle, item.ProductId,
                        item.Including, item.Num, item.DepartmentId, category, price
                    });
        }

        /// <summary>
        /// Загрузить продукты.
        /// </summary>
        public static List<ExternalMenuItem> LoadProducts(string fileName, char delimiter, Encoding encoding)
        {
            // Products are keyed by GetProductKey, so rows that differ only in barcode fold into
            // one product.
            var dict = new Dictionary<string, ExternalMenuItem>();
            using (var reader = new StreamReader(fileName, encoding))
            using (var csv = new CsvReader(reader, true, delimiter))
            {
                while (csv.Read())
                {
                    var productArticle = GetString(csv, FieldProductArticle);
                    var productId = GetNullableGuid(csv, FieldProductId);

                    var key = GetProductKey(productArticle, productId);
                    ExternalMenuItem product;
                    // Only the first row of a key is parsed into product fields; later rows
                    // contribute their barcode, and their other cells are ignored. Example: rows
                    // A1/111, A1/222 and A1/empty give one product A1 with barcodes 111 and 222.
                    if (!dict.TryGetValue(key, out product))
                    {
                        product = LoadProduct(csv);
                        dict.Add(key, product);
                    }
                    var barcodesAddItem = GetString(csv, FieldProductBarcodesAddItem);
                    if (!string.IsNullOrEmpty(barcodesAddItem))
                    {
                        product.Barcodes.Add(barcodesAddItem);
                    }
                }
            }
            return dict.Values.ToList();
        }

        /// <summary>
        /// Barcodes starts as an empty list so the loaders can append to it. UseBalanceForSell
        /// defaults to false, Type defaults to the dish group type Id, and the other optional
        /// fields stay null when their cells are empty.
        /// </summary>
        private static ExternalMenuItem LoadProduct(CsvReader csvReader)
        {
            return new ExternalMenuItem
                        {
                           Article = GetString(csvReader, FieldProductArticle),
                           Deleted = GetNullableBool(csvReader, FieldProductDeleted),
                           Guid = GetNullableGuid(csvReader, FieldProductId),
                           Name = GetString(csvReader, FieldProductName),
                           FastCode = GetString(csvReader, FieldProductFastCode),
                           ParentGuid = GetNullableGuid(csvReader, FieldProductParentId),
                           ParentArticle = GetString(csvReader, FieldProductParentArticle),
                           Position = GetNullableInt(csvReader, FieldProductPosition),
                           Type = GetInt(csvReader, FieldProductType, MappingConst.EXTERNAL_MENU_GROUP_TYPE_DISH.Id),
                           ChequePrintable = GetNullableBool(csvReader, FieldProductChequePrintable),
                           PrechequePrintable = GetNullableBool(csvReader, FieldProductPrechequePrintable),
                           Price = GetNullableDecimal(csvReader, FieldProductPrice),
                           CookWithMainDish = GetNullableBool(csvReader, FieldProductCookWithMainDish),
                           IncludedInMenu = GetNullableBool(csvReader, FieldProductIncludedInMenu),
                           ValueAddedTax = GetNullableDecimal(csvReader, FieldProductValueAddedTax),
                           CookingPlaceType = GetString(csvReader, FieldProductCookingPlaceType),
                           MeasureUnit = GetString(csvReader, FieldProductMeasureUnit), 
                           UseBalanceForSell = GetBool(csvReader, FieldProductUseBalanceForSell, false),
                           Barcodes = new List<string>()
                       };
        }

        /// <summary>
        /// Writes one row per barcode with the product fields repeated, which LoadProducts folds
        /// back into one product.
        /// </summary>
        public static DataTable ExportProducts(IEnumerable<ExternalMenuItem> items)
        {
            var dataTable = new DataTable();
            dataTable.Columns.Add(FieldProductArticle);
            dataTable.Columns.Add(FieldProductDeleted);
            dataTable.Columns.Add(FieldProductId);
            dataTable.Columns.Add(FieldProductName);
            dataTable.Columns.Add(FieldProductFastCode);
            dataTable.Columns.Add(FieldProductParentId);
            dataTable.Columns.Add(FieldProductParentArticle);
            dataTable.Columns.Add(FieldProductPosition);
            dataTable.Columns.Add(FieldProductType);
            dataTable.Columns.Add(FieldProductChequePrintable);
            dataTable.Columns.Add(FieldProductPrechequePrintable);
            dataTable.Columns.Add(FieldProductPrice);
            dataTable.Columns.Add(FieldProductCookWithMainDish);
            dataTable.Columns.Add(FieldProductIncludedInMenu);
            dataTable.Columns.Add(FieldProductValueAddedTax);
            dataTable.Columns.Add(FieldProductCookingPlaceType);
            dataTable.Columns.Add(FieldProductMeasureUnit);
            dataTable.Columns.Add(FieldProductUseBalanceForSell);
            dataTable.Columns.Add(FieldProductBarcodesAddItem);
            foreach (var item in items)
            {
                // A null or empty barcode list still writes one row with an empty barcode, so the
                // product is not left out.
                if (item.Barcodes != null && item.Barcodes.Any())
                {
                    foreach (var barcode in item.Barcodes)
                    {
                        AddProducToTable(dataTable, item, barcode);
                    }
                }
                else
                {
                    AddProducToTable(dataTable, item, null);
                }
            }
            return dataTable;
        }
        
        /// <summary>
        /// The values must follow the column order set in ExportProducts, with the barcode last.
        /// </summary>
        private static void AddProducToTable(DataTable table, ExternalMenuItem item, string barcode)
        {
            table.Rows.Add(new object[]
                                {
                                    item.Article, item.Deleted.GetValueOrFakeDefault(), item.Guid, item.Name,
                                    item.FastCode, item.ParentGuid, item.ParentArticle, item.Position,
                                    item.Type,
                                    item.ChequePrintable, item.PrechequePrintable, item.Price,
                                    item.CookWithMainDish, item.IncludedInMenu, item.ValueAddedTax,
                                    item.CookingPlaceType, item.MeasureUnit, item.UseBalanceForSell,
                                    barcode
                                });
        }
        
        /// <summary>
        /// Builds the table with the overload above, then writes it with ExportTable, replacing any
        /// existing file.
        /// </summary>
        public static void ExportProducts(string fileName, IEnumerable<ExternalMenuItem> items)
        {
            var dataTable = ExportProducts(items);
            ExportTable(fileName, dataTable);
        }
    }
}
