/*
 * Checks that Newtonsoft.Json turns flat JSON replies into the info and query models, with flat
 * keys such as ClientId or InvTotal landing on nested objects like Client and Invoice. The first
 * test traces an invoice reply with its line-item and credit arrays. The second shows how nulls
 * are handled, depending on whether the target property is nullable and on the serializer
 * settings.
 */
using System;
using IxsaLia.DataSync.GreatSoft.Models.Infos;
using IxsaLia.DataSync.GreatSoft.Models.Queries;
using Newtonsoft.Json;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class GreatSoftTests
    {
        [Fact]
        public void InvoiceInfoFillsNestedModelsFromTheFlatReply()
        {
            // DueDate is sent as null so the test can confirm it stays null, and no address keys
            // are sent, yet Address is still expected to be non-null.
            var info = JsonConvert.DeserializeObject<InvoiceInfo>(@"{
                ""ClientId"": ""C1"", ""ClientNameFull"": ""Acme Ltd"", ""OfficeCode"": ""JHB"", ""ServLineCode"": ""TAX"",
                ""InvId"": ""I9"", ""InvTotal"": 115.5, ""LocalCurrCodeId"": ""ZAR"", ""Biller"": ""Bob"", ""DueDate"": null,
                ""LineItems"": [ { ""InvId"": ""I9"", ""LineNumber"": 1, ""LineTotal"": 100, ""Qty"": 2 } ],
                ""Credits"": [ { ""TranRef"": ""CR1"", ""Amount"": 15.5 } ] }");

            Assert.Equal("C1", info.Client.Id);
            Assert.Equal("Acme Ltd", info.Client.ClientName.Full);
            Assert.Equal("JHB", info.Office.Code);
            Assert.Equal("TAX", info.ServiceLine.Code);
            Assert.Equal(115.5m, info.Invoice.Total);
            Assert.Equal("ZAR", info.LocalCurrency.CodeId);
            Assert.NotNull(info.Address);
            Assert.Equal("Bob", info.Biller);
            Assert.Null(info.DueDate);
            var item = Assert.Single(info.LineItems);
            Assert.Equal("I9", item.Invoice.Id);
            Assert.Equal(1, item.Line.Number);
            Assert.Equal(100m, item.Line.Total);
            Assert.Equal(2m, item.Qty);
            Assert.Equal("CR1", Assert.Single(info.Credits).Tran.Ref);
        }

        [Fact]
        public void NullsStayOnNullablePropertiesAndThrowOnOthersUnlessTheCallerSkipsThem()
        {
            var sum = JsonConvert.DeserializeObject<ClientLastEntrySum>(@"{ ""ClientCode"": ""AC01"", ""LastInvDate"": ""2024-03-01T00:00:00"", ""InvAmount"": 50, ""RecAmount"": null }");
            Assert.Equal("AC01", sum.Client.Code);
            // Bal is non-null even though the reply has no balance keys, so the model supplies it
            // without input.
            Assert.NotNull(sum.Bal);
            Assert.Equal(50m, sum.InvAmount);
            Assert.Null(sum.RecAmount);

            // ThrowsAny also accepts subclasses of JsonException; under default settings a null
            // for ClientResident must fail rather than be given a default value.
            Assert.ThrowsAny<JsonException>(() => JsonConvert.DeserializeObject<ClientInfo>(@"{ ""ClientResident"": null }"));

            var skipNulls = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
            var client = JsonConvert.DeserializeObject<ClientInfo>(@"{ ""ClientCode"": ""AC01"", ""ClientDateTerminate"": null, ""ClientResident"": null }", skipNulls);
            Assert.Equal("AC01", client.ClientCode);
            // With NullValueHandling.Ignore the null is skipped, so ClientDateTerminate keeps its
            // default of DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, client.ClientDateTerminate);
        }
    }
}
