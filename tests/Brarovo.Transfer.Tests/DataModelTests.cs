/*
 * Tests of the data model's enum classes, order totals, ClientInfo factories and MappingConst
 * lookups, checked directly with no server or files.
 */
using System;
using System.Linq;
using Brarovo.Data;
using Xunit;

namespace Brarovo.Transfer.Tests
{
    public class DataModelTests
    {
        [Fact]
        public void EnumClassParseGivesTheSharedInstanceAndRefusesUnknownText()
        {
            Assert.Same(ExternalDocumentType.OUTGOING_INVOICE, ExternalDocumentType.Parse("OUTGOING_INVOICE"));
            // Parse is case-sensitive and refuses null with ArgumentException. Every one of the 18
            // values parses back from its own text.
            Assert.Throws<ArgumentException>(() => ExternalDocumentType.Parse("outgoing_invoice"));
            Assert.Throws<ArgumentException>(() => WriteoffField.Parse(null));
            Assert.Equal(18, ExternalDocumentType.VALUES.Length);
            Assert.Equal(ExternalDocumentType.VALUES.Select(v => v._Value), ExternalDocumentType.VALUES.Select(v => ExternalDocumentType.Parse(v._Value)._Value));
            Assert.Equal("EXTERNALDOCUMENTTYPE_NAME_CASH_FLOW", ExternalDocumentType.CASH_FLOW.NameResId);
            Assert.Equal(7, IncomingInvoiceField.VALUES.Count(f => f.Required));
            // Clearing an entry of the array VALUES returns leaves CashFlowField.VALUES[0]
            // unchanged, so each read gives a fresh array.
            var values = CashFlowField.VALUES;
            values[0] = null;
            Assert.Same(CashFlowField.DATE, CashFlowField.VALUES[0]);
        }

        [Fact]
        public void OrderSumsCountPaymentsAndFiscalOnes()
        {
            // An empty order has a sum of zero and is neither a refund nor NDS-enabled.
            var order = new ExternalOrder();
            Assert.Equal(0m, order.Sum);
            Assert.False(order.IsRefund);
            Assert.False(order.IsNdsEnable);
            order.Payments.Add(new ExternalOrderPayment(1, 100m, 1, false, true));
            order.Payments.Add(new ExternalOrderPayment(2, 40m, 1, null, false));
            order.Payments.Add(new ExternalOrderPayment(3, null, 1, true, null));
            order.FiscalNdsSum.Add(10m, 5m);
            order.FiscalNdsSum.Add(20m, 8m);
            order.Items.Add(new ExternalOrderItem(1, 1m, 10m, 10m, 0, null, null, null, true, false));
            // Sum is 100 + 40 = 140, and the payment with a null amount adds nothing. FiscalSum
            // counts only the first payment's 100. FiscalNdsTotalSum adds the dictionary's values:
            // 5 + 8 = 13.
            Assert.Equal(140m, order.Sum);
            Assert.Equal(100m, order.FiscalSum);
            Assert.True(order.IsRefund);
            Assert.Equal(13m, order.FiscalNdsTotalSum);
            Assert.True(order.IsNdsEnable);
        }

        [Fact]
        public void ClientInfoFactoriesAndMappingConstLookups()
        {
            var chain = ClientInfo.ChainRms();
            // The two factories differ in UseMappingKey: ChainRms sets false, while _1CIntegration
            // leaves it null.
            Assert.Equal(false, chain.UseMappingKey);
            Assert.Null(chain.ConceptionCode);
            Assert.Equal(MappingConst.REFERENCE_IMPORT_TRANSFER_TYPE.Name, ClientInfo._1CIntegration().ClientType);
            Assert.Null(ClientInfo._1CIntegration().UseMappingKey);

            Assert.Equal("блюдо", MappingConst.GetMenuItemTypeName(1));
            Assert.Equal("группа", MappingConst.GetMenuGroupTypeName(1));
            // A group type with no name gives an empty string, not null or an exception.
            Assert.Equal(string.Empty, MappingConst.GetMenuGroupTypeName(3));
            Assert.Same(MappingConst.SALE_DOCUMENT_WRITEOFF, MappingConst.Parse("SALE_DOCUMENT_WRITEOFF"));
            Assert.Equal(2, MappingConst.SALE_DOCUMENT_WRITEOFF.Id);
        }
    }
}
