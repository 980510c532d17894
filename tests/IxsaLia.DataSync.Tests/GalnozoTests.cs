/*
 * Tests the Galnozo data source against a local HttpListener that plays the Galnozo API at the
 * address in the test App.config. Serve answers every request on a background loop, giving a login
 * path a token of the chosen type and anything else the canned ClientsJson page, runs the test's
 * action, then returns the recorded requests. The query test checks the login, the Authorization
 * header and how a LINQ query over Client becomes $filter, $orderby, $skip and $top; the rest
 * cover the token-type check, the client comparer and the contacts service settings.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using IxsaLia.DataSync.Galnozo;
using IxsaLia.Galnozo.Api;
using Xunit;
using Client = IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Client;

namespace IxsaLia.DataSync.Tests
{
    public class GalnozoTests
    {
        /// <summary>
        /// An OData reply of two clients: the first with fees, a flag and a timestamp at +10:00
        /// with half a second, the second with a null LastUpdatedDate.
        /// </summary>
        private const string ClientsJson = @"{""@odata.context"":""x"",""value"":[
            {""PracticeID"":7,""GalnozoCode"":42,""Name"":""Acme Pty Ltd"",""TotalFeesYTD_TOTAL"":1234.5,""MoneySoft_CHECK"":true,""LastUpdatedDate"":""2024-03-01T10:15:30.5+10:00""},
            {""PracticeID"":7,""GalnozoCode"":43,""Name"":""Beta"",""LastUpdatedDate"":null}]}";

        // Serves the login and the Clients query at GalnozoApiUrl (127.0.0.1, the test App.config)
        // while the action runs, and records the requests.
        private static async Task<List<HttpListenerRequest>> Serve(string tokenType, Func<Task> action)
        {
            var requests = new List<HttpListenerRequest>();
            // The address comes from the config file, the same one GalnozoDataSource reads.
            var url = ConfigurationManager.AppSettings["GalnozoApiUrl"];
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            try
            {
                listener.Start();
            }
            catch (Exception e)
            {
                // GalnozoDataSource reads the address from the config file, which a test cannot change
                // at run time, so the port is fixed.
                throw new InvalidOperationException($"Cannot listen on GalnozoApiUrl {url} (tests' App.config); is the port in use? {e.Message}", e);
            }

            using (listener)
            {
                // The discarded loop answers each request as it arrives; it ends only when
                // disposing the listener makes GetContextAsync fail.
                _ = Task.Run(async () =>
                {
                    while (true)
                    {
                        var context = await listener.GetContextAsync();
                        // Request objects are kept so their URL, query string and headers can be
                        // read after the reply is closed.
                        requests.Add(context.Request);
                        // A path ending in /login gets a token of the given type; every other path
                        // gets ClientsJson.
                        var body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.EndsWith("/login")
                            ? "{\"access_token\":\"tok\",\"token_type\":\"" + tokenType + "\",\"expires_in\":3600}"
                            : ClientsJson);
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });
                // The listener is disposed as soon as the action completes, so every expected
                // request must be made inside it.
                await action();
            }

            return requests;
        }

        [Fact]
        public async Task QueryClientsAsyncLogsInAndSendsTheBatchedIncrementalQuery()
        {
            // since keeps a +10:00 offset and queryStart is UTC, to show each offset carries into
            // $filter as written.
            var since = new DateTimeOffset(2024, 1, 2, 3, 4, 5, TimeSpan.FromHours(10));
            var queryStart = new DateTimeOffset(2024, 6, 1, 0, 0, 0, TimeSpan.Zero);
            IList<Client> clients = null;
            using (var http = new HttpClient())
            {
                // The password holds an ampersand to check it is escaped in the login query string
                // and reads back whole.
                var source = new GalnozoDataSource(() => http, "user", "p&ss", "acme");
                // Skip(2500).Take(2500) asks for the second batch of 2500, sent as $skip=2500 and
                // $top=2500.
                var requests = await Serve("Bearer", async () => clients = await source.QueryClientsAsync(q =>
                    q.Where(c => c.LastUpdatedDate > since).Where(c => c.LastUpdatedDate < queryStart)
                        .OrderBy(c => c.GalnozoCode).Skip(2500).Take(2500)));

                // The login comes first, with the credentials in its query string.
                Assert.Equal("/auth/v1/login", requests[0].Url.AbsolutePath);
                Assert.Equal("p&ss", requests[0].QueryString["password"]);
                var query = requests[1];
                Assert.Equal("/odata/v1/acme/Clients", query.Url.AbsolutePath);
                // The access token from the login reply is sent after its Bearer type.
                Assert.Equal("Bearer tok", query.Headers["Authorization"]);
                // The two Where calls are joined by and; the UTC bound is written with Z.
                Assert.Equal("LastUpdatedDate gt 2024-01-02T03:04:05+10:00 and LastUpdatedDate lt 2024-06-01T00:00:00Z", query.QueryString["$filter"]);
                Assert.Equal("GalnozoCode", query.QueryString["$orderby"]);
                Assert.Equal("2500", query.QueryString["$skip"]);
                Assert.Equal("2500", query.QueryString["$top"]);
            }

            Assert.Equal(new long[] { 42, 43 }, clients.Select(c => c.GalnozoCode));
            Assert.Equal("Acme Pty Ltd", clients[0].Name);
            Assert.Equal(1234.5m, clients[0].TotalFeesYTD_TOTAL);
            Assert.True(clients[0].MoneySoft_CHECK);
            // DateTimeOffset equality compares instants, so 10:15:30.5 at +10:00 equals 00:15:30.5
            // UTC on the next line; this line checks separately that the offset survives.
            Assert.Equal(TimeSpan.FromHours(10), clients[0].LastUpdatedDate.Value.Offset);
            Assert.Equal(new DateTimeOffset(2024, 3, 1, 0, 15, 30, 500, TimeSpan.Zero), clients[0].LastUpdatedDate);
            // A JSON null timestamp reads as null.
            Assert.Null(clients[1].LastUpdatedDate);
        }

        [Fact]
        public async Task QueryClientsAsyncRejectsATokenTypeOtherThanBearer()
        {
            using (var http = new HttpClient())
            {
                var source = new GalnozoDataSource(() => http, "user", "pass", "acme");
                Exception error = null;
                // The lower-case bearer fails the check, which compares the token type with case.
                var requests = await Serve("bearer", async () => error = await Record.ExceptionAsync(() => source.QueryClientsAsync(q => q.Take(250))));
                Assert.Contains("expected Bearer", error.Message);
                // Only the login request is made; the Clients query is never sent.
                Assert.Single(requests);
            }
        }

        [Fact]
        public void ClientsAreTheSameByGalnozoCode()
        {
            var comparer = new GalnozoClientEqualityComparer();
            // The set holds codes 1 and 2; a client with code 1 but another name counts as
            // present, code 3 does not.
            var page = new HashSet<Client>(comparer) { new Client { GalnozoCode = 1, Name = "A" }, new Client { GalnozoCode = 2 } };
            Assert.True(page.IsSupersetOf(new[] { new Client { GalnozoCode = 1, Name = "changed" } }));
            Assert.False(page.IsSupersetOf(new[] { new Client { GalnozoCode = 3 } }));
            // Two nulls are equal; a client and null are not.
            Assert.True(comparer.Equals(null, null));
            Assert.False(comparer.Equals(new Client(), null));
        }

        [Fact]
        public void SettingsKeepTheLastUpdateAndNeedEveryCredential()
        {
            var settings = new GalnozoContactsService.Settings { Username = "u", Password = "p", PracticeName = "acme" };
            Assert.Null(settings.LatestUpdateTimestamp);
            // 1234560 ticks are 0.123456 seconds, so the stamp is 10:15:30.123456 at +10:00.
            var stamp = new DateTimeOffset(2024, 3, 1, 10, 15, 30, TimeSpan.FromHours(10)).AddTicks(1234560);
            settings.LatestUpdateTimestamp = stamp;
            // LastUpdate holds the timestamp as ISO 8601 text with six fractional digits and the
            // offset, and LatestUpdateTimestamp reads it back with that offset.
            Assert.Equal("2024-03-01T10:15:30.123456+10:00", settings.LastUpdate);
            Assert.Equal(stamp, settings.LatestUpdateTimestamp);
            Assert.Equal(stamp.Offset, settings.LatestUpdateTimestamp.Value.Offset);
            // Valid needs a username, a password and a practice name; a missing one or an empty
            // practice name fails.
            Assert.True(settings.Valid());
            Assert.False(new GalnozoContactsService.Settings { Password = "p", PracticeName = "acme" }.Valid());
            Assert.False(new GalnozoContactsService.Settings { Username = "u", PracticeName = "acme" }.Valid());
            settings.PracticeName = "";
            Assert.False(settings.Valid());
        }
    }
}
