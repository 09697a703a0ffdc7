/*
 * Round-trips values through the XML Serializer and compares the result with ObjectGraph.
 * RoundTrip serializes to a string and deserializes it as the original's runtime type, so every
 * check depends on both directions agreeing. The constructor registers the classes of both entity
 * registries before each test. The tests cover every concrete document kind, sessions and other
 * entity shapes, exact scalar values, and errors naming unknown or unregistered classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Xunit;

namespace Brarovo.Transfer.Tests
{
    public class SerializerTests
    {
        public SerializerTests()
        {
            EntitiesRegistry.RegisterClasses();
            TransferEntitiesRegistry.RegisterClasses();
        }

        private static object RoundTrip(object value)
        {
            var xml = Serializer.Serialize(value);
            using (var reader = new XmlTextReader(new StringReader(xml)))
            {
                // Passing value.GetType() tells the reader which concrete class to rebuild.
                return Serializer.Deserialize(value.GetType(), reader, null, true);
            }
        }

        [Fact]
        public void DocumentsOfEveryKindComeBackWithTheirLines()
        {
            // Collects the concrete document classes of the data namespace. The count of 18 fails
            // as soon as a kind is added or removed.
            var kinds = typeof(ExternalDocument).Assembly.GetTypes()
                .Where(t => typeof(ExternalDocument).IsAssignableFrom(t) && !t.IsAbstract && t.Namespace == "Brarovo.Data").ToList();
            Assert.Equal(18, kinds.Count);
            foreach (var kind in kinds)
            {
                var document = (ExternalDocument)ObjectGraph.Sample(kind);
                // Sample fills Items with one line. Pointing its Document back at the header
                // creates a cycle; then a line of another class and a null entry are appended.
                var line = document.Items[0];
                line.Document = document;
                document.Items.Add((ExternalDocumentItem)ObjectGraph.Sample(typeof(ExternalInvoiceItem)));
                document.Items.Add(null);

                var copy = (ExternalDocument)RoundTrip(document);

                // The copy must equal the original field by field, the back-reference must point
                // at the copy itself rather than a second header, the foreign line must keep its
                // class, and the null must stay null.
                ObjectGraph.AssertEqual(document, copy, kind.Name);
                Assert.Same(copy, copy.Items[0].Document);
                Assert.IsType<ExternalInvoiceItem>(copy.Items[1]);
                Assert.Null(copy.Items[2]);
            }
        }

        [Fact]
        public void SessionsMenusMappingsImportersAndUpdatesComeBackEqual()
        {
            var session = (ExternalCafeSession)ObjectGraph.Sample(typeof(ExternalCafeSession));
            var order = session.Orders[0];
            // A credit payment and two correction subclasses are added so each subclass is checked
            // through the round trip.
            order.Payments.Add((ExternalOrderPayment)ObjectGraph.Sample(typeof(ExternalCreditOrderPayment)));
            order.OrderCorrections = new List<ExternalOrderSumCorrection> { (ExternalOrderSumCorrection)ObjectGraph.Sample(typeof(ExternalOrderDiscount)), (ExternalOrderSumCorrection)ObjectGraph.Sample(typeof(ExternalOrderIncrease)) };
            var settings = new PrimaryServerImportSettings(Guid.NewGuid(), "http://localhost:1/office", "clerk", new DateTime(2026, 1, 1), null);
            settings.DocumentTypes.Add(DocumentType.INCOMING_INVOICE);
            settings.DocumentTypes.Add(DocumentType.OUTGOING_INVOICE);
            settings.Deleted = true;
            var importer = new SimpleEntityImporter("type", "name", true, "element");
            importer.EntitiesToImport.Add(new ByValue<PersistedEntity>(settings));
            // The update item holds a settings record already serialized to XML, so XML travels as
            // text inside another serialized object.
            var update = new EntitiesUpdate(Guid.NewGuid(), 12, false, new List<EntitiesUpdateItem>
            {
                new EntitiesUpdateItem(settings.Id, "PrimaryServerImportSettings", Serializer.Serialize(settings), true)
            });

            foreach (var value in new object[]
            {
                session, ObjectGraph.Sample(typeof(ExternalMenu)), ObjectGraph.Sample(typeof(MappingElement)), importer, update,
                new Pair(new List<ExternalMenuItem> { new ExternalMenuItem { Article = "T1" } }, 5),
                new Dictionary<string, List<decimal>> { { "a", new List<decimal> { 1.5m, -2m } } }
            })
            {
                var copy = RoundTrip(value);
                ObjectGraph.AssertEqual(value, copy, value.GetType().Name);
            }
            // The DocumentTypes set is also read back directly, through the importer's by-value
            // wrapper.
            var types = ((PrimaryServerImportSettings)((SimpleEntityImporter)RoundTrip(importer)).EntitiesToImport[0].Value).DocumentTypes;
            Assert.Contains(DocumentType.OUTGOING_INVOICE, types);
        }

        [Fact]
        public void SimpleValuesKeepTheirExactForm()
        {
            var values = new List<object>
            {
                "", "  padded  ", null, 0.1m, -12345678901234.5678m, new DateTime(2026, 2, 3, 4, 5, 6, 789, DateTimeKind.Utc),
                new DateTime(2026, 2, 3, 4, 5, 6, DateTimeKind.Unspecified), TimeSpan.FromMinutes(-90), 'ж', long.MinValue, double.Epsilon, 0.1 + 0.2, 1f / 3,
                Guid.NewGuid(), (sbyte)-5, true
            };
            var copy = (List<object>)RoundTrip(values);
            // List equality uses each element's Equals, which ignores DateTime.Kind and decimal
            // scale, so those are asserted separately below.
            Assert.Equal(values, copy);
            Assert.Equal(DateTimeKind.Utc, ((DateTime)copy[5]).Kind);
            Assert.Equal(DateTimeKind.Unspecified, ((DateTime)copy[6]).Kind);
            // 0.1m printed invariantly must read 0.1, so the decimal's scale survives too.
            Assert.Equal("0.1", ((decimal)copy[3]).ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void UnknownOrUnregisteredClassesAreRefusedByName()
        {
            // The class attribute names a class that is not registered; deserializing fails with
            // that name in the message.
            var xml = "<value class=\"brarovo.db.Nowhere\" id=\"1\"/>";
            var error = Assert.Throws<SerializationException>(() =>
                Serializer.Deserialize(typeof(object), new XmlTextReader(new StringReader(xml)), null, true));
            Assert.Contains("brarovo.db.Nowhere", error.Message);
            // Serializing an ExternalOrderBonus throws, and the message names the class.
            Assert.Contains("ExternalOrderBonus", Assert.Throws<SerializationException>(() => Serializer.Serialize(new ExternalOrderBonus())).Message);
            // XML of a menu item read as ExternalMenu is rejected rather than converted.
            Assert.Throws<SerializationException>(() => Serializer.Deserialize(typeof(ExternalMenu),
                new XmlTextReader(new StringReader(Serializer.Serialize(new ExternalMenuItem()))), null, true));
            // Generic lists are registered under the Java list name with the element class in
            // brackets.
            Assert.Same(typeof(List<ExternalMenuItem>), EntitiesRegistryBase.GetType("java.util.ArrayList[ExternalMenuItem]"));
        }
    }
}
