/*
 * Checks the iFirm helpers from the outside. Helpers.GetiFirmRequest must build a GET with a JSON
 * Accept header and three credential headers. Helpers.PerformApiRequestAsync must return the body
 * paired with a flag for a 2xx status, and must not throw when the send fails. The DTO classes
 * must bind the service's camel-case JSON, and ContactsSettings must keep its two filter flags
 * inverse and validate LastUpdate. The request test runs against an HttpListener on a free
 * loopback port, so the path and headers are checked as a real server receives them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using IxsaLia.DataSync.iFirm.Models;
using IxsaLia.DataSync.IFirm;
using IxsaLia.DataSync.IFirm.Settings;
using IxsaLia.DataSync.IFirm.Types;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class IFirmTests
    {
        /// <summary>
        /// Gives each credential a short known value so every header assertion can compare against
        /// it; only ApiBaseUrl changes between tests.
        /// </summary>
        private static ContactsSettings Settings(string baseUrl) => new ContactsSettings
        {
            ApiBaseUrl = baseUrl, ApiKey = "k", ConsumerKey = "ck", ConsumerSecret = "cs"
        };

        /// <summary>
        /// Each row pairs a method with the kind of parameter it takes: none, an int id, a string
        /// id, or a ready-made query string. The last row shows the query is appended to the base
        /// path, and Uri percent-encodes its spaces as %20 in PathAndQuery.
        /// </summary>
        [Theory]
        [InlineData(MethodName.ListActiveUsers, null, "/api/users/active")]
        [InlineData(MethodName.GetContactById, 42, "/api/contacts/42")]
        [InlineData(MethodName.GetContactGroupByContactId, "42", "/api/contacts/42/groups")]
        [InlineData(MethodName.SearchContact, "?$top=250&$filter=id eq 7", "/api/contacts?$top=250&$filter=id%20eq%207")]
        public void RequestIsAGetOnTheMethodPathWithTheCredentials(MethodName method, object parameter, string pathAndQuery)
        {
            // The null row uses a base URL with a trailing slash and the others use one without
            // it, so both forms must yield a single slash before the method path.
            var request = parameter == null
                ? Helpers.GetiFirmRequest(Settings("http://127.0.0.1:1/api/"), method, null)
                : Helpers.GetiFirmRequest(Settings("http://127.0.0.1:1/api"), method, parameter);

            Assert.Equal(HttpMethod.Get, request.Method);
            Assert.Equal(pathAndQuery, request.RequestUri.PathAndQuery);
            Assert.Equal("application/json", request.Headers.Accept.Single().MediaType);
            Assert.Equal("k", request.Headers.GetValues("ApiKey").Single());
            Assert.Equal("ck", request.Headers.GetValues("ConsumerKey").Single());
            Assert.Equal("cs", request.Headers.GetValues("ConsumerSecret").Single());
        }

        [Fact]
        public async Task ApiRequestReturnsBodyAndWhetherTheStatusWas2xx()
        {
            // Binding a TcpListener to port 0 lets the OS pick a free port, and stopping it
            // releases that port for HttpListener, whose prefix cannot name port 0.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var prefix = $"http://127.0.0.1:{port}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            // Serves exactly two requests on a background thread. A request counts as good only
            // when the path is /users/active and the ApiKey header is k; it then gets 200 and a
            // users JSON body, and anything else gets 500 with a plain body. After two requests
            // the loop ends.
            var server = Task.Run(() =>
            {
                for (var i = 0; i < 2; i++)
                {
                    var context = listener.GetContext();
                    var ok = context.Request.Url.AbsolutePath == "/users/active" && context.Request.Headers["ApiKey"] == "k";
                    context.Response.StatusCode = ok ? 200 : 500;
                    var body = Encoding.UTF8.GetBytes(ok ? "{\"users\":[{\"id\":3,\"name\":\"Ann\"}]}" : "boom");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });

            try
            {
                using (var client = new HttpClient())
                {
                    // The base URL here is the listener prefix itself, so ListActiveUsers resolves
                    // to /users/active and the server replies 200. Item2 is then true, and Item1
                    // holds the raw JSON text for the caller to parse.
                    var success = await Helpers.PerformApiRequestAsync(null, client, Helpers.GetiFirmRequest(Settings(prefix), MethodName.ListActiveUsers, null));
                    Assert.True(success.Item2);
                    var users = JObject.Parse(success.Item1)["users"].ToObject<List<User>>();
                    Assert.Equal(3, users.Single().id);
                    Assert.Equal("Ann", users.Single().name);

                    // GetContactById asks for /contacts/1, which the server answers with 500; the
                    // helper still returns the body, but with Item2 false.
                    var failure = await Helpers.PerformApiRequestAsync(null, client, Helpers.GetiFirmRequest(Settings(prefix), MethodName.GetContactById, 1));
                    Assert.False(failure.Item2);
                    Assert.Equal("boom", failure.Item1);

                    // Awaiting the server task ensures both requests were handled before the
                    // listener is closed, so the third call has nothing to connect to.
                    await server;
                    listener.Close();
                    // With no listener the send fails, and the helper reports this as an empty
                    // body paired with false instead of throwing.
                    var unsent = await Helpers.PerformApiRequestAsync(null, client, Helpers.GetiFirmRequest(Settings(prefix), MethodName.ListActiveUsers, null));
                    Assert.Equal(Tuple.Create(string.Empty, false), unsent);
                }
            }
            finally
            {
                // Releases the listener prefix even when an assertion fails before the Close
                // inside the try block.
                listener.Close();
            }
        }

        [Fact]
        public void ServiceRepliesReadIntoTheDtos()
        {
            // Count is the total the service reports and can exceed the number of contacts on the
            // page, here 251 against one item. The timestamp carries a Z suffix and is read back
            // through ToUniversalTime, so the year check holds in any local time zone.
            var page = JsonConvert.DeserializeObject<ClientSearchDto>(
                "{\"count\":251,\"contacts\":[{\"id\":7,\"lastChangedUtc\":\"2024-01-31T21:00:00Z\"}]}");
            Assert.Equal(251, page.Count);
            Assert.Equal(7, page.Contacts.Single().Id);
            Assert.Equal(2024, page.Contacts.Single().LastChangedUtc.ToUniversalTime().Year);

            // A single nested contact exercises number, string, nested-object and array binding.
            // tfn_no arrives as a JSON number and must land in a long, while irdno stays a string.
            var contact = JsonConvert.DeserializeObject<GetContactDto>(
                "{\"contact\":{\"id\":7,\"clientCode\":\"C7\",\"entityType\":2,\"managerId\":3,\"partnerId\":0," +
                "\"identifiers\":{\"irdno\":\"12\",\"tfn_no\":123},\"communications\":{\"skype_id\":\"s\"}," +
                "\"addresses\":[{\"addressKind\":\"Postal\",\"items\":{\"addressee\":\"Ann\",\"postcode\":\"1010\"}}]}}").Contact;
            Assert.Equal(7, contact.id);
            Assert.Equal("C7", contact.clientCode);
            Assert.Equal(2, contact.entityType);
            Assert.Equal(3, contact.managerId);
            Assert.Equal("12", contact.identifiers.irdno);
            Assert.Equal(123L, contact.identifiers.tfn_no);
            Assert.Equal("s", contact.communications.skype_id);
            Assert.Equal("Ann", contact.addresses.Single().items.addressee);
            Assert.Equal("1010", contact.addresses.Single().items.postcode);

            // ContactGroupList keeps the service's lower-case property names, so groups.groups is
            // the list itself.
            var groups = JsonConvert.DeserializeObject<ContactGroupList>("{\"groups\":[{\"groupName\":\"A\"},{\"groupName\":\"B\"}]}");
            Assert.Equal("A", groups.groups.First().groupName);
        }

        [Fact]
        public void SettingsCheckboxInvertsTheStoredFlagAndLastUpdateMustParse()
        {
            // FilterUpdatesByUncDate is the stored value and DisableFilterByUncDate is its
            // negation for a checkbox; setting either one must change what the other reads.
            var settings = new ContactsSettings { FilterUpdatesByUncDate = false };
            Assert.True(settings.DisableFilterByUncDate);
            settings.DisableFilterByUncDate = false;
            Assert.True(settings.FilterUpdatesByUncDate);

            // An unset LastUpdate counts as valid, and both a day-first value and an ISO value
            // parse. Text that parses as no date makes AnyInvalidProperty true.
            Assert.False(settings.AnyInvalidProperty());
            settings.LastUpdate = "31/01/2024 21:00:00";
            Assert.False(settings.AnyInvalidProperty());
            settings.LastUpdate = "2024-01-31T21:00:00";
            Assert.False(settings.AnyInvalidProperty());
            settings.LastUpdate = "garbage";
            Assert.True(settings.AnyInvalidProperty());
        }
    }
}
