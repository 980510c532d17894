/*
 * Checks the extensibility library's helpers one at a time: chunking and null-filtering of
 * sequences, the ObjectWithProperties indexer, field lookup by name, the boolean JSON converter on
 * the member DTO, EncryptionHelper, and the ServiceSettings collection. Each test builds its input
 * inline and asserts results for ordinary values as well as empty, null, duplicate and malformed
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Extensions;
using IxsaLia.DataSync.Extensibility.Helpers;
using IxsaLia.DataSync.Extensibility.Models;
using Newtonsoft.Json;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class ExtensibilityTests
    {
        /// <summary>
        /// A declared Name property lets the indexer tests compare a declared value with values set
        /// through the indexer.
        /// </summary>
        private class Record : ObjectWithProperties
        {
            public string Name { get; set; }
        }

        [Fact]
        public void ChunksSplitsInOrderAndSkipsUnreadItems()
        {
            // Five items in chunks of 2 give [1,2], [3,4] and [5]; the last chunk is short.
            var chunks = Enumerable.Range(1, 5).Chunks(2).Select(c => c.ToList()).ToList();
            Assert.Equal(new[] { 1, 2 }, chunks[0]);
            Assert.Equal(new[] { 3, 4 }, chunks[1]);
            Assert.Equal(new[] { 5 }, chunks[2]);
            // Reading only the first item of each chunk of 3 still moves on to 4: unread items are
            // skipped, not carried into the next chunk.
            Assert.Equal(new[] { 1, 4 }, Enumerable.Range(1, 5).Chunks(3).Select(c => c.First()));
            // A chunk size of 0 gives ArgumentException.
            Assert.Throws<ArgumentException>(() => new[] { 1 }.Chunks(0).ToList());
        }

        [Fact]
        public void WhereNotNullDropsNulls()
        {
            Assert.Equal(new[] { "a", "b" }, new[] { "a", null, "b" }.WhereNotNull());
        }

        [Fact]
        public void IndexerReadsStoredEntriesBeforeDeclaredProperties()
        {
            var record = new Record { Name = "declared" };
            // With nothing stored, the indexer reads the declared property, matching its name
            // exactly: "name" gives null, as does an unknown name, without throwing.
            Assert.Equal("declared", record["Name"]);
            Assert.Null(record["name"]);
            Assert.Null(record["Unknown"]);

            // Extra has no declared property yet reads back 5, and Name set to null through the
            // indexer reads back null.
            record["Extra"] = 5;
            record["Name"] = null;
            Assert.Equal(5, record["Extra"]);
            Assert.Null(record["Name"]);
            // A null key gives ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => record[null]);
        }

        [Fact]
        public void FindFieldByNameIgnoresCaseAndRefusesDuplicates()
        {
            var fields = new FieldCollection { new GalsaLiaField { FieldName = "ClientCode" }, new GalsaLiaField { FieldName = "Email" } };
            // Lookup ignores case and returns the stored instance itself; no match gives null.
            Assert.Same(fields[0], fields.FindFieldByName("clientcode"));
            Assert.Null(fields.FindFieldByName("Phone"));

            fields.Add(new GalsaLiaField { FieldName = "EMAIL" });
            // Two fields whose names differ only by case make the lookup throw
            // InvalidOperationException rather than pick one.
            Assert.Throws<InvalidOperationException>(() => fields.FindFieldByName("email"));
        }

        /// <summary>
        /// JSON true/false and 1/0 map directly; strings are trimmed and compared without case, so
        /// " y ", "Yes", "T", "TRUE" and "1" give true while "N", "" and null give false.
        /// </summary>
        [Theory]
        [InlineData("true", true)]
        [InlineData("false", false)]
        [InlineData("1", true)]
        [InlineData("0", false)]
        [InlineData("\" y \"", true)]
        [InlineData("\"Yes\"", true)]
        [InlineData("\"T\"", true)]
        [InlineData("\"TRUE\"", true)]
        [InlineData("\"1\"", true)]
        [InlineData("\"N\"", false)]
        [InlineData("\"\"", false)]
        [InlineData("null", false)]
        public void BooleanConverterReadsTheServersFlags(string json, bool expected)
        {
            // Each case is wrapped as the is_administrator member of the DTO.
            var member = JsonConvert.DeserializeObject<GalsaLiaMemberHNOPDto>("{\"is_administrator\":" + json + "}");
            Assert.Equal(expected, member.IsAdministrator);
        }

        [Fact]
        public void BooleanConverterRefusesOtherTokensAndWritesBool()
        {
            // An array token is refused with JsonSerializationException, and writing true emits a
            // plain JSON true.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<GalsaLiaMemberHNOPDto>("{\"is_administrator\":[1]}"));
            Assert.Contains("\"is_administrator\":true", JsonConvert.SerializeObject(new GalsaLiaMemberHNOPDto { IsAdministrator = true }));
        }

        [Fact]
        public void EncryptionHelperRoundTripsAndReportsFailures()
        {
            // TryEncrypt takes the text, a key string and a vector string; the result differs from
            // the input, and TryDecrypt with the same pair restores it.
            var cipher = EncryptionHelper.TryEncrypt("refresh-token", "key", "vector");
            Assert.NotEqual("refresh-token", cipher);
            Assert.Equal("refresh-token", EncryptionHelper.TryDecrypt(cipher, "key", "vector"));
            // Empty text encrypts to empty, and a null cipher decrypts to null.
            Assert.Equal("", EncryptionHelper.TryEncrypt("", "key", "vector"));
            Assert.Null(EncryptionHelper.TryDecrypt(null, "key", "vector"));

            // Assert.Throws matches the exact type, so failures surface as plain Exception with a
            // fixed message and the cause kept as InnerException; a wrong key and a non-base64
            // input both fail this way.
            var wrongKey = Assert.Throws<Exception>(() => EncryptionHelper.TryDecrypt(cipher, "other key", "vector"));
            Assert.Equal("Failed to decrypt refresh token.", wrongKey.Message);
            Assert.NotNull(wrongKey.InnerException);
            Assert.Throws<Exception>(() => EncryptionHelper.TryDecrypt("not base64!", "key", "vector"));
        }

        [Fact]
        public void ServiceSettingsLookUpAndUpdateByName()
        {
            // Two settings share the name TenantId and one holds a null value, to test duplicate
            // and null handling.
            var settings = new ServiceSettings(new[]
            {
                new ServiceSetting { SettingName = "TenantId", SettingValue = "first" },
                new ServiceSetting { SettingName = "TenantId", SettingValue = "second" },
                new ServiceSetting { SettingName = "LastUpdate", SettingValue = null }
            });

            // GetSettingValue returns the first match, turns a null value into string.Empty,
            // matches names with case, and gives string.Empty for no match, where GetSetting gives
            // null.
            Assert.Equal("first", settings.GetSettingValue("TenantId"));
            Assert.Equal(string.Empty, settings.GetSettingValue("LastUpdate"));
            Assert.Equal(string.Empty, settings.GetSettingValue("tenantid"));
            Assert.Null(settings.GetSetting("RefreshToken"));

            // Updating changes only the first TenantId, and updating an absent name adds a
            // setting, taking the count from 3 to 4.
            settings.UpdateSettingValue("TenantId", "changed");
            settings.UpdateSettingValue("RefreshToken", "token");
            Assert.Equal("changed", settings.GetSetting("TenantId").SettingValue);
            Assert.Equal("second", settings[1].SettingValue);
            Assert.Equal("token", settings.GetSettingValue("RefreshToken"));
            Assert.Equal(4, settings.Count);

            // In JSON the name is written under the key "Setting", and deserialising restores the
            // added value.
            var json = JsonConvert.SerializeObject(settings);
            Assert.Contains("\"Setting\":\"RefreshToken\"", json);
            Assert.Equal("token", JsonConvert.DeserializeObject<ServiceSettings>(json).GetSettingValue("RefreshToken"));
        }
    }
}
