/*
 * Tests for the settings file, the measure-unit mapping, document preparation before import, the
 * settings dialog and logging. These helpers keep process-wide state, so the assembly attribute
 * turns off parallel test runs, and the mapping singleton is reset through reflection between
 * steps. The settings test round-trips a configuration file whose password is DES-encrypted. The
 * mapping test round-trips an XML file in the program's base directory. The invoice test checks
 * how items and headers are rewritten, the dialog test drives a modal form from its Shown event,
 * and the log test checks file output and removal of old logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Export;
using Brarovo.Framework.Common;
using Brarovo.Integration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brarovo.Transfer.Tests
{
    /// <summary>
    /// Passes a config name and key to BaseSettings' Initialize. It also builds a config path
    /// inside the directory of the assembly that defines BaseSettings.
    /// </summary>
    public class TestSettings : BaseSettings<TestSettings>
    {
        public static void Init(string configName, string desKey)
        {
            Initialize(configName, desKey);
        }

        public static string ConfigPath(string configName)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(BaseSettings<>).Assembly.Location), configName);
        }
    }

    public class SettingsTests
    {
        /// <summary>
        /// Computes the expected cipher text independently: DES using the key bytes as both key and
        /// IV, then Base64. DES needs eight bytes, so callers pass keys that are already eight
        /// characters long.
        /// </summary>
        private static string Encrypt(string key, string text)
        {
            using (var des = DES.Create())
            using (var encryptor = des.CreateEncryptor(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(key)))
            {
                var data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        [Fact]
        public void SettingsAreSavedWithTheirPasswordEncryptedAndLoadedBack()
        {
            // Deleting the file first makes Exist false and leaves the default URL in place.
            File.Delete(TestSettings.ConfigPath("test-settings.xml"));
            TestSettings.Init("test-settings.xml", "key");
            Assert.False(TestSettings.Instance.Exist());
            Assert.Equal("http://127.0.0.1:8080/brarovo", TestSettings.Instance.ServerRmsUrl);

            TestSettings.Instance.ServerRmsUrl = "http://localhost:9/office";
            TestSettings.Instance.ServerRmsLogin = "clerk";
            TestSettings.Instance.ServerRmsPassword = "s3cret-word";
            TestSettings.Instance.Save();
            Assert.True(TestSettings.Instance.Exist());
            var xml = File.ReadAllText(TestSettings.ConfigPath("test-settings.xml"));
            Assert.DoesNotContain("s3cret-word", xml);
            // The password is stored only in encrypted form. The expected value shows the
            // three-character settings key padded on the left with '0' characters to eight.
            Assert.Contains("<PasswordCypted>" + Encrypt("00000key", "s3cret-word") + "</PasswordCypted>", xml);

            // Clearing Instance makes LoadInstance read the file again, so the values checked next
            // come from disk, with the password decrypted.
            TestSettings.Instance = null;
            TestSettings.LoadInstance();
            Assert.Equal("http://localhost:9/office", TestSettings.Instance.ServerRmsUrl);
            Assert.Equal("clerk", TestSettings.Instance.ServerRmsLogin);
            Assert.Equal("s3cret-word", TestSettings.Instance.ServerRmsPassword);

            TestSettings.Init("test-settings.xml", "a-much-longer-key");
            TestSettings.Save(TestSettings.Instance);
            // With a longer key, only its first eight characters are used.
            Assert.Contains(Encrypt("a-much-l", "s3cret-word"), File.ReadAllText(TestSettings.ConfigPath("test-settings.xml")));

            // A config name that points at a directory makes Save fail, and the failure surfaces
            // as BrarovoException.
            Directory.CreateDirectory(TestSettings.ConfigPath("settings-folder"));
            TestSettings.Init("settings-folder", "key");
            Assert.Throws<BrarovoException>(() => TestSettings.Instance.Save());
        }

        private static void ResetMeasureUnits()
        {
            // MeasureUnitMapping caches itself in the private static field "instance". Nulling it
            // makes the next Instance access load from the file again.
            typeof(MeasureUnitMapping).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void MeasureUnitTableIsSavedBesideTheProgramAndReadBack()
        {
            // The table lives in the application base directory, and a missing file gives an empty
            // list. After Save, a reloaded instance holds the added pair. A file that is not XML
            // also yields an empty list rather than an exception.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MeasureUnitMapping.xml");
            File.Delete(path);
            ResetMeasureUnits();
            Assert.Empty(MeasureUnitMapping.Instance.MeasureUnitMappings);

            MeasureUnitMapping.Instance.MeasureUnitMappings.Add(new MeasureUnitItemMapping { ExternalName = "kg", BraratroName = "кг" });
            MeasureUnitMapping.Save();
            Assert.True(File.Exists(path));
            ResetMeasureUnits();
            Assert.Equal("кг", MeasureUnitMapping.Instance.MeasureUnitMappings.Single(m => m.ExternalName == "kg").BraratroName);

            File.WriteAllText(path, "not xml");
            ResetMeasureUnits();
            Assert.Empty(MeasureUnitMapping.Instance.MeasureUnitMappings);
        }

        /// <summary>
        /// Minimal IImportDocument that feeds store, conception, account codes and the processed
        /// flag to the document helper.
        /// </summary>
        private class ImportSettings : IImportDocument
        {
            public bool? Process { get; set; }
            public string StoreCode { get; set; }
            public string ConceptionCode { get; set; }
            public string RevenueAccountCode { get; set; }
            public string WriteoffAccountCode { get; set; }
        }

        [Fact]
        public void InvoicesGetTheImportSettingsAndRenamedUnits()
        {
            ResetMeasureUnits();
            MeasureUnitMapping.Instance.MeasureUnitMappings.Clear();
            MeasureUnitMapping.Instance.MeasureUnitMappings.Add(new MeasureUnitItemMapping { ExternalName = "pcs", BraratroName = "шт" });
            // Outgoing items are zero amount with zero sum, zero amount with sum 5, amount 2 with
            // no sum in an unmapped unit, and no amount or sum. Only the second and third survive.
            // "pcs" is renamed through the mapping while "box" is kept, Document is cleared on
            // every item, and each header value is replaced from the settings.
            var settings = new ImportSettings { Process = true, StoreCode = "S2", ConceptionCode = "C1", RevenueAccountCode = "90", WriteoffAccountCode = "44" };

            var outgoing = new ExternalOutgoingInvoice(ExternalDocumentType.OUTGOING_INVOICE, DateTime.Today, "1", false, false, null, "C0", null, "S1", null, null, null)
            {
                Items = new List<ExternalDocumentItem>()
            };
            Func<decimal?, decimal?, string, ExternalOutgoingInvoiceItem> line = (amount, sum, unit) =>
                new ExternalOutgoingInvoiceItem("S1", null, null, null, null, null, "P", null, null, amount, null, unit, null, null, null, null, sum, null, null) { Document = outgoing };
            outgoing.Items.Add(line(0m, 0m, "pcs"));
            outgoing.Items.Add(line(0m, 5m, "pcs"));
            outgoing.Items.Add(line(2m, null, "box"));
            outgoing.Items.Add(line(null, null, "pcs"));

            ImportDocumentHelper.InitDocumentsBeforImport(new List<ExternalOutgoingInvoice> { outgoing }, settings);

            Assert.Equal(2, outgoing.Items.Count);
            Assert.Equal(new[] { "шт", "box" }, outgoing.Items.Cast<ExternalOutgoingInvoiceItem>().Select(i => i.MeasureUnitName));
            Assert.All(outgoing.Items, i => Assert.Null(i.Document));
            Assert.Equal(true, outgoing.Proccessed);
            Assert.Equal("C1", outgoing.ConceptionCode);
            Assert.Equal("S2", outgoing.DefaultStoreCode);
            Assert.Equal("90", outgoing.RevenueAccount.Code);
            Assert.Equal("44", outgoing.WriteoffAccount.Code);

            // For an incoming invoice, an item with zero amount and no sum is kept and its unit is
            // renamed. Settings with null Process, an empty store code and a null conception leave
            // the header values as they were.
            var incoming = new ExternalInvoice { DefaultStoreCode = "S1", ConceptionCode = "C0", Proccessed = false, Items = new List<ExternalDocumentItem>() };
            incoming.Items.Add(new ExternalInvoiceItem { MeasureUnitName = "pcs", Amount = 0m });
            ImportDocumentHelper.InitDocumentsBeforImport(new List<ExternalInvoice> { incoming },
                new ImportSettings { StoreCode = "", ConceptionCode = null });
            Assert.Single(incoming.Items);
            Assert.Equal("шт", ((ExternalInvoiceItem)incoming.Items[0]).MeasureUnitName);
            Assert.Equal(false, incoming.Proccessed);
            Assert.Equal("C0", incoming.ConceptionCode);
            Assert.Equal("S1", incoming.DefaultStoreCode);
        }

        [Fact]
        public void SettingsDialogShowsTheObjectAndReportsOkOrCancel()
        {
            // The form shows the object itself in a property grid above two buttons anchored
            // bottom-right, and the second button is the form's CancelButton. OK closes with
            // DialogResult.OK and raises SettingsSaved once with the object. The second form,
            // built without a title, uses its default title, and its cancel click raises nothing.
            var settings = new TestSettings { ServerRmsLogin = "clerk" };
            var saved = new List<object>();
            using (var form = new PropertySettingsForm(settings, "Подключение"))
            {
                form.SettingsSaved += saved.Add;
                var grid = form.Controls.OfType<PropertyGrid>().Single();
                var buttons = form.Controls.OfType<Button>().ToList();
                Assert.Same(settings, grid.SelectedObject);
                Assert.Equal("Подключение", form.Text);
                Assert.Equal(new[] { "OK", "Отмена" }, buttons.Select(b => b.Text));
                Assert.Equal(AnchorStyles.Bottom | AnchorStyles.Right, buttons[0].Anchor);
                Assert.True(grid.Bottom < buttons[0].Top);
                Assert.Same(buttons[1], form.CancelButton);

                // Shown fires once the modal loop is running, so clicking there ends ShowDialog
                // without user input.
                form.Shown += (s, e) => buttons[0].PerformClick();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Same(settings, Assert.Single(saved));
            }
            using (var form = new PropertySettingsForm(settings))
            {
                form.SettingsSaved += saved.Add;
                Assert.Equal("Настройки", form.Text);
                form.Shown += (s, e) => form.Controls.OfType<Button>().Single(b => b.Text == "Отмена").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Single(saved);
            }
        }

        [Fact]
        public void LogWritesThePatternToTheFileAndOldLogsAreRemoved()
        {
            var dir = Path.Combine(Path.GetTempPath(), "brarovo-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, "tool.log");
            var old = path + ".1";
            File.WriteAllText(old, "old");
            // The old file is dated 40 days back while the second one is fresh. With 30 passed as
            // the last Configure argument, only the old file is removed.
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-40));
            File.WriteAllText(path + ".2", "recent");

            // MinimalLock opens the file only while writing, so the test can read it back. The
            // pattern pads the level to five characters and prints the last segment of the calling
            // class. That is why the wrapper created for LogFactory still writes [SettingsTests].
            LogFactory.Instance.Configure(path, "%-5p [%type{1}] - %m%n", new log4net.Appender.FileAppender.MinimalLock(), true, true, 30);
            LogFactory.Instance.GetLogger(typeof(SettingsTests)).Info("first line");
            new LogWrapper(typeof(LogFactory)).Log.Warn("second line");

            Assert.False(File.Exists(old));
            Assert.True(File.Exists(path + ".2"));
            Assert.Equal(new[] { "INFO  [SettingsTests] - first line", "WARN  [SettingsTests] - second line" }, File.ReadAllLines(path));
        }
    }
}
