/*
 * Tests of the CSV Loader. Each test writes sample files into its own temporary directory, loads
 * them with a given delimiter and encoding, and checks the entities that result. Most tests also
 * export what they loaded and load it again to check the round trip. Error messages are compared
 * with the ru-RU resource texts set up in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Localization;
using Brarovo.Transfer.Reference.csv;
using Xunit;

namespace Brarovo.Transfer.Tests
{
    public class CsvLoaderTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh directory name,
        /// and Dispose removes it with everything in it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "brarovo-csv-" + Guid.NewGuid().ToString("N"));

        public CsvLoaderTests()
        {
            Directory.CreateDirectory(dir);
            // The expected messages in BadCellsRaiseTheResourceMessageWithTheCellAndField are the
            // Russian resource texts, so this culture must be set before any load.
            Localizer.Culture = CultureInfo.CreateSpecificCulture("ru-RU");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string Write(string name, params string[] lines)
        {
            var path = Path.Combine(dir, name);
            // Encoding.UTF8 makes File.WriteAllLines write a byte order mark, so every file these
            // tests read has one in front of its header.
            File.WriteAllLines(path, lines, Encoding.UTF8);
            return path;
        }

        private static readonly Guid Tea = new Guid("11111111-1111-1111-1111-111111111111");
        private static readonly Guid Drinks = new Guid("22222222-2222-2222-2222-222222222222");

        [Fact]
        public void NomenclatureFileGivesGroupsProductsAndBindingsAndIsWrittenBack()
        {
            // RecordType 1 is a group row, 2 a product row and 3 a modifier row for
            // ProductArticle. The two T1 rows differ only in barcode. The quoted name contains the
            // delimiter. The rows typed empty and 7 must be dropped.
            var path = Write("nomenclature.csv",
                "RecordType;Article;Id;Name;Type;ParentArticle;Price;BarcodesAddItem;ProductArticle;MaxAmount;MinAmount",
                "1;G1;" + Drinks + ";Напитки;;;;;;;",
                "2;T1;" + Tea + ";\"Чай; чёрный\";;G1;120.5;460001;;;",
                "2;T1;" + Tea + ";\"Чай; чёрный\";;G1;120.5;460002;;;",
                "3;M1;;;;;;;T1;2;0",
                "3;M2;;;;;;;T1;;",
                ";X;;skipped;;;;;;;",
                "7;Y;;skipped;;;;;;;");

            var result = Loader.LoadNomenclature(path, ';', Encoding.UTF8);

            // The group row leaves Type empty, yet the dish group type comes back, so an empty
            // Type is read as that default.
            var group = Assert.Single(result.Groups);
            Assert.Equal("Напитки", group.Name);
            Assert.Equal(Drinks, group.Guid);
            Assert.Equal(MappingConst.EXTERNAL_MENU_GROUP_TYPE_DISH.Id, group.Type);
            // The two T1 rows become one product: the barcodes of both rows are kept in file
            // order. ChequePrintable has no column in this file and stays null.
            var product = Assert.Single(result.Items);
            Assert.Equal(120.5m, product.Price);
            Assert.Equal(new[] { "460001", "460002" }, product.Barcodes);
            Assert.Equal("G1", product.ParentArticle);
            Assert.Null(product.ChequePrintable);
            Assert.False(product.UseBalanceForSell);
            // Both type-3 rows name T1, so they become one binding. The empty MaxAmount of M2
            // gives null, not zero.
            var binding = Assert.Single(result.ChoiceBindings);
            Assert.Equal("T1", binding.ProductArticle);
            Assert.Equal(new[] { "M1", "M2" }, binding.Modifier.Select(m => m.ProductArticle));
            Assert.Equal(2m, binding.Modifier[0].MaxAmount);
            Assert.Null(binding.Modifier[1].MaxAmount);

            // Export writes ';' and a header of its own. Reloading then shows that a name holding
            // the delimiter is quoted again on the way out.
            var copy = Path.Combine(dir, "copy.csv");
            Loader.ExportNomenclature(copy, result);
            Assert.StartsWith("RecordType;Article;", File.ReadLines(copy).First());
            var again = Loader.LoadNomenclature(copy, ';', Encoding.UTF8);
            Assert.Equal("Напитки", again.Groups.Single().Name);
            Assert.Equal(120.5m, again.Items.Single().Price);
            Assert.Equal("Чай; чёрный", again.Items.Single().Name);
            Assert.Equal(2, again.ChoiceBindings.Single().Modifier.Count);
        }

        [Fact]
        public void ServerNomenclatureIsSplitIntoGroupsItemsAndBindings()
        {
            var nomenclature = new ExternalNomenclature();
            nomenclature.Groups.Add(new ExternalMenuGroup { Article = "G1" });
            var tea = new ExternalMenuItem { Article = "T1", Guid = Tea };
            tea.Modifiers.Add(new ExternalModifier { ProductArticle = "M1", MaxAmount = 3m, MinAmount = 1m });
            nomenclature.MenuItems.Add(tea);
            nomenclature.MenuItems.Add(new ExternalMenuItem { Article = "C1" });

            // Only T1 has modifiers, so C1 yields no binding. The binding takes the product's
            // Guid, and its modifiers are new objects, not the product's own instances.
            var result = CsvNomenclatureResult.Convert(nomenclature);

            Assert.Single(result.Groups);
            Assert.Equal(2, result.Items.Count);
            var binding = Assert.Single(result.ChoiceBindings);
            Assert.Equal(Tea, binding.ProductGuid);
            Assert.Equal(3m, binding.Modifier.Single().MaxAmount);
            Assert.NotSame(tea.Modifiers[0], binding.Modifier[0]);
        }

        [Fact]
        public void GroupsProductsAndBindingsAreReadAndWritten()
        {
            // The Deleted cell "0" gives false and "yes" gives true. An empty Position gives null,
            // and the short G2 row leaves Type unset.
            var groups = Loader.LoadGroups(Write("groups.csv", "Article;Deleted;Name;Position;Type", "G1;0;Напитки;3;2", "G2;yes;Еда;;"), ';', Encoding.UTF8);
            Assert.Equal(false, groups[0].Deleted);
            Assert.Equal(3, groups[0].Position);
            Assert.Equal(2, groups[0].Type);
            Assert.Equal(true, groups[1].Deleted);
            Assert.Null(groups[1].Position);

            // This file uses ',' as its delimiter. The second T1 row only adds its barcode: the
            // name and price of the first row stay. UseBalanceForSell reads "FALSE" as false and
            // "1" as true.
            var products = Loader.LoadProducts(Write("products.csv",
                "Article,Id,Name,Price,BarcodesAddItem,UseBalanceForSell",
                "T1," + Tea + ",Чай,10,111,FALSE",
                "T1," + Tea + ",Другое имя,99,222,",
                "C1,,Кофе,,,1"), ',', Encoding.UTF8);
            Assert.Equal(2, products.Count);
            Assert.Equal("Чай", products[0].Name);
            Assert.Equal(10m, products[0].Price);
            Assert.Equal(new[] { "111", "222" }, products[0].Barcodes);
            Assert.False(products[0].UseBalanceForSell);
            Assert.Empty(products[1].Barcodes);
            Assert.True(products[1].UseBalanceForSell);

            // Bindings are grouped by ProductArticle in the order each product first appears. T1
            // therefore gets M1 and M2 even though the C1 row lies between them.
            var bindings = Loader.LoadChoiceBindings(Write("bindings.csv",
                "ProductArticle;ProductId;Article;MaxAmount;MinAmount", "T1;;M1;1;0", "C1;;M9;;", "T1;;M2;4;1"), ';', Encoding.UTF8);
            Assert.Equal(new[] { "T1", "C1" }, bindings.Select(b => b.ProductArticle));
            Assert.Equal(new[] { "M1", "M2" }, bindings[0].Modifier.Select(m => m.ProductArticle));

            // Each export goes to the same path with ';' and overwrites the file before the next
            // reload.
            var path = Path.Combine(dir, "out.csv");
            Loader.ExportProducts(path, products);
            Assert.Equal(new[] { "111", "222" }, Loader.LoadProducts(path, ';', Encoding.UTF8)[0].Barcodes);
            Loader.ExportGroups(path, groups);
            Assert.Equal(new[] { "Напитки", "Еда" }, Loader.LoadGroups(path, ';', Encoding.UTF8).Select(g => g.Name));
            Loader.ExportChoiceBinding(path, bindings);
            // One line is written per modifier: 2 for T1 and 1 for C1, giving 3 lines after the
            // header.
            Assert.Equal(3, File.ReadAllLines(path).Length - 1);
            Assert.Equal(4m, Loader.LoadChoiceBindings(path, ';', Encoding.UTF8)[0].Modifier[1].MaxAmount);

            // Under en-US a dot decimal "12.50" gives 12.5. The finally block puts the thread
            // culture back to Localizer.Culture so that later code in the thread is not left in
            // en-US.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
            try
            {
                Assert.Equal(12.5m, Loader.LoadProducts(Write("dot.csv", "Article;Price", "T1;12.50"), ';', Encoding.UTF8)[0].Price);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = Localizer.Culture;
            }
        }

        [Fact]
        public void RowsEndingWithTheDelimiterAreRead()
        {
            // The row has three cells against a two-column header. The extra empty cell is
            // ignored, not treated as an error.
            var groups = Loader.LoadGroups(Write("trailing.csv", "Article;Name", "A;Салаты;"), ';', Encoding.UTF8);
            Assert.Equal("Салаты", groups.Single().Name);
        }

        [Fact]
        public void AssemblyChartRowsWithoutAProductContinueTheChart()
        {
            // A row without ProductArticle adds its item to the chart above it. The first row has
            // no chart above it, so its LOST item is dropped. Weights appear with both "0,005" and
            // "0.2", and ItemDepartments holds a comma list.
            var path = Write("charts.csv",
                "ProductArticle;Amount;DateFrom;DateTo;ItemProductArticle;ItemNetWeight;ItemDepartments",
                ";1;01.01.2026;;LOST;1;",
                "T1;1;01.02.2026;31.12.2026;LEAF;0,005;1,4",
                ";;;;WATER;0.2;",
                "C1;2;01.03.2026;;BEAN;0,01;");

            var charts = Loader.LoadAssemblyCharts(path, ';', Encoding.UTF8);

            // The expected result is two charts, T1 and C1. WATER joins T1 and keeps its 0.2
            // weight. "1,4" is split into two departments. Dates are read day first.
            Assert.Equal(2, charts.Count);
            var tea = charts[0];
            Assert.Equal(new[] { "LEAF", "WATER" }, tea.Items.Select(i => i.ProductArticle));
            Assert.Equal(new[] { "1", "4" }, tea.Items[0].Departments);
            Assert.Equal(0.2m, tea.Items[1].NetWeight);
            Assert.Equal(1m, tea.Amount);
            Assert.Equal(new DateTime(2026, 12, 31), tea.DateTo);

            var copy = Path.Combine(dir, "copy.csv");
            Loader.ExportAssemblyCharts(copy, charts);
            var again = Loader.LoadAssemblyCharts(copy, ';', Encoding.UTF8);
            Assert.Equal(new[] { "LEAF", "WATER" }, again[0].Items.Select(i => i.ProductArticle));
            Assert.Equal("1,4", string.Join(",", again[0].Items[0].Departments));
            Assert.Equal(new DateTime(2026, 2, 1), again[0].DateFrom);
        }

        [Fact]
        public void PriceListHeaderRowAndCategoryPrices()
        {
            // The first row has no ProductArticle and carries only the list's Number and Date. The
            // three T1 rows make one item, and the C1 row makes a second.
            var path = Write("prices.csv",
                "Number;Date;Processed;ConceptionCode;ProductArticle;Including;Num;Category;NewPrice",
                "PL-7;15.03.2026;1;C1;;;;;",
                "PL-7;15.03.2026;1;C1;T1;;5;;100",
                "PL-7;15.03.2026;1;C1;T1;0;9;VIP;150",
                "PL-7;15.03.2026;1;C1;T1;;;VIP;160",
                "PL-7;15.03.2026;1;C1;C1;false;;;");

            var priceList = Loader.LoadPriceList(path, ';', Encoding.UTF8);

            Assert.Equal("PL-7", priceList.Number);
            Assert.Equal(new DateTime(2026, 3, 15), priceList.Date);
            Assert.Equal(2, priceList.Items.Count);
            // Including, Num and NewPrice come from the first T1 row only. An empty Including is
            // read as true, which is why the 0 and the 9 on the next row are ignored. Of the two
            // VIP prices, the later one, 160, is kept.
            var tea = priceList.Items[0];
            Assert.True(tea.Including);
            Assert.Equal(5, tea.Num);
            Assert.Equal(100m, tea.NewPrice);
            Assert.Equal(160m, tea.PricesForCategories["VIP"]);
            // The C1 row sets Including with the text "false", and it comes back false.
            Assert.False(priceList.Items[1].Including);

            var copy = Path.Combine(dir, "copy.csv");
            Loader.ExportPriceList(copy, priceList);
            var again = Loader.LoadPriceList(copy, ';', Encoding.UTF8);
            Assert.Equal("PL-7", again.Number);
            Assert.Equal(new DateTime(2026, 3, 15), again.Date);
            Assert.Equal(100m, again.Items[0].NewPrice);
            Assert.Equal(160m, again.Items[0].PricesForCategories["VIP"]);
            Assert.Equal(2, again.Items.Count);
        }

        [Fact]
        public void BadCellsRaiseTheResourceMessageWithTheCellAndField()
        {
            // Each message names the bad value and the field it came from. An empty date gets a
            // message of its own, separate from a date that cannot be parsed, such as day 32 of
            // month 13.
            var decimalError = Assert.Throws<BrarovoException>(() =>
                Loader.LoadProducts(Write("bad-price.csv", "Article;Price", "T1;12x"), ';', Encoding.UTF8));
            Assert.Equal("Значение \"12x\" в поле Price не является числом.", decimalError.Message);

            var emptyDate = Assert.Throws<BrarovoException>(() =>
                Loader.LoadAssemblyCharts(Write("no-date.csv", "ProductArticle;DateFrom", "T1;"), ';', Encoding.UTF8));
            Assert.Equal("Не задана дата в поле DateFrom.", emptyDate.Message);

            var badDate = Assert.Throws<BrarovoException>(() =>
                Loader.LoadPriceList(Write("bad-date.csv", "Number;Date;ProductArticle", "1;32.13.2026;"), ';', Encoding.UTF8));
            Assert.Equal("Значение \"32.13.2026\" в поле Date не является датой.", badDate.Message);
        }
    }
}
