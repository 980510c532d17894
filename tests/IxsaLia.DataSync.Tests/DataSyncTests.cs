/*
 * Exercises the sync app's helpers: WebService's JSON, XML and REST calls, settings read from the
 * test configuration, the usage reporter, a contract resolver for null nullables, AuthClient's
 * token fetch and cache, and a view model's change notice. The network tests take a free loopback
 * port, answer from an HttpListener on a background task with canned replies, and compare what the
 * client sent once the calls return. The AuthClient tests write its private static IdentityServer
 * field by reflection, and the second also clears its cached AccessToken, so they share that
 * process-wide state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IxsaLia.Core.Helpers;
using IxsaLia.DataSync.Common;
using IxsaLia.DataSync.ContactUpdater;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Models.UsageEvents;
using IxsaLia.DataSync.ViewModel;
using Keen.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class DataSyncTests
    {
        /// <summary>
        /// Two nullable properties and a public field, so the serialisation tests show how each
        /// setting writes null members and fields.
        /// </summary>
        public class Item
        {
            public string Name { get; set; }
            public int? Count { get; set; }
            public DateTime? When;
        }

        /// <summary>
        /// Port 0 lets the OS pick a free port; the TcpListener is stopped at once so the
        /// HttpListener can bind that port, and the trailing slash is there because HttpListener
        /// prefixes must end in one.
        /// </summary>
        private static string FreeLoopbackUrl()
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)tcp.LocalEndpoint).Port}/";
            tcp.Stop();
            return url;
        }

        [Fact]
        public void WebServiceJsonAndXmlHelpers()
        {
            var web = new WebService();
            var item = web.DeserializeJson<Item>("{\"Name\":\"a\",\"Count\":2}");
            Assert.Equal("a", item.Name);
            Assert.Equal(2, item.Count);
            // A JSON null gives InvalidOperationException rather than a null Item.
            Assert.Throws<InvalidOperationException>(() => web.DeserializeJson<Item>("null"));

            // DeepEquals ignores member order; the plain form keeps null members, and the field
            // When is written as well as the properties.
            Assert.True(JToken.DeepEquals(JObject.Parse("{\"Name\":null,\"Count\":1,\"When\":null}"),
                JObject.Parse(web.SerializeJson(new Item { Count = 1 }))));
            // The indented overload drops null members: only Count remains, indented by two spaces
            // and split with Environment.NewLine.
            var indented = web.SerializeJson(new Item { Count = 1 }, true);
            Assert.Equal("{" + Environment.NewLine + "  \"Count\": 1" + Environment.NewLine + "}", indented);

            // The root element takes the type's name, Item.
            Assert.Equal("b", web.DeserializeXml<Item>("<Item><Name>b</Name></Item>").Name);
        }

        [Fact]
        public void WebServiceRestCallSendsParametersHeadersAndBody()
        {
            var url = FreeLoopbackUrl();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                var served = Task.Run(() =>
                {
                    var results = new List<string>();
                    // status runs 200, then 404 (200 + 204), and 608 ends the loop, so exactly two
                    // requests are answered, the first with OK and the second with Not Found.
                    for (var status = 200; status <= 404; status += 204)
                    {
                        var context = listener.GetContext();
                        var request = context.Request;
                        // Each request is flattened to method|raw URL|X-Test header|user
                        // agent|content type|body, so one string comparison checks them all.
                        results.Add(string.Join("|", request.HttpMethod, request.RawUrl, request.Headers["X-Test"],
                            request.UserAgent, request.ContentType, new StreamReader(request.InputStream).ReadToEnd()));
                        var bytes = Encoding.UTF8.GetBytes("line1\nline2");
                        context.Response.StatusCode = status;
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                    return results;
                });

                var web = new WebService();
                // The expected strings show the order: base URL, resource, query parameters,
                // method, body, headers, user agent, content type; the empty user agent appears as
                // an empty field in requests[0].
                var ok = (CustomWebResponse)web.InvokeRESTService(url, "api/items",
                    new Dictionary<string, string> { { "a", "1" }, { "b", "2" } }, "POST", "{\"x\":1}",
                    new Dictionary<string, string> { { "X-Test", "h" } }, "", "application/json");
                // The short overload takes "agent" as the user agent and sends a GET with no body
                // or content type.
                var missing = (CustomWebResponse)web.InvokeRESTService(url, "missing", new Dictionary<string, string>(), "agent");

                Assert.Equal(HttpStatusCode.OK, ok.StatusCode);
                // The reply body "line1\nline2" comes back as line1line2: the newline is dropped
                // from Content.
                Assert.Equal("line1line2", ok.Content);
                // A 404 comes back as a response carrying its status and body instead of an
                // exception.
                Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
                Assert.Equal("line1line2", missing.Content);
                // The server task is awaited only after both calls, so its list holds both
                // requests.
                var requests = served.GetAwaiter().GetResult();
                Assert.Equal("POST|/api/items?a=1&b=2|h||application/json|{\"x\":1}", requests[0]);
                Assert.Equal("GET|/missing||agent||", requests[1]);
            }
        }

        [Fact]
        public void SettingsAccessReadsTheConfigUnlessTheRegistryIsChosen()
        {
            // UseRegistry is false here, so each value comes from the test project's
            // configuration.
            Assert.False(SettingsAccess.UseRegistry);
            Assert.True(SettingsAccess.ConnectToHub);
            Assert.Equal("key-1", SettingsAccess.ApiKey);
            Assert.Equal("user-1", SettingsAccess.Username);
            Assert.Equal("domain-1", SettingsAccess.Domain);
            Assert.Equal("Firm One", SettingsAccess.FirmName);
            Assert.Equal("dav.test", SettingsAccess.DavServer);
            Assert.Equal("app-1", SettingsAccess.GalsaLiaFirmId);
        }

        [Fact]
        public void UsageReporterAddsObfuscatedBaseParametersAndKeepsTheCallers()
        {
            var reporter = new DesktopSyncUsageReporter(
                new KeenClient(new ProjectSettingsProvider("project", null, "write", null, null)), "Admin@Firm.test");
            var @event = new SyncPerformedEvent("IxsaLia.DataSync.Xpm", ServiceKind.Contact, DateTime.UtcNow, false,
                SyncSource.Local, new Dictionary<string, string> { { "FirmName", "given" } });

            // The reporter writes its fields into the event's own Parameters dictionary, which the
            // asserts read back.
            reporter.ReportSyncPerformed(@event);

            Assert.Equal("Admin@Firm.test".Obfuscate(), @event.Parameters["Identifier"]);
            Assert.NotEqual("Admin@Firm.test", @event.Parameters["Identifier"]);
            Assert.Equal(Environment.MachineName.Obfuscate(), @event.Parameters["MachineName"]);
            Assert.Equal(Environment.UserName.Obfuscate(), @event.Parameters["WindowsUser"]);
            // A parameter the caller set is kept, not overwritten.
            Assert.Equal("given", @event.Parameters["FirmName"]);
            // ConsumingAppVersion comes from the version of the assembly holding CoreServices.
            Assert.Equal(typeof(CoreServices).Assembly.GetName().Version.ToString(), @event.ConsumingAppVersion);
            Assert.Throws<ArgumentNullException>(() => reporter.ReportSyncPerformed(null));
        }

        [Fact]
        public void SpecialContractResolverWritesNullNullablesAsDefaults()
        {
            var settings = new JsonSerializerSettings { ContractResolver = new SpecialContractResolver() };
            // A null DateTime? is written as DateTime.MinValue and a null int? as 0, while a null
            // string stays null; reading is unchanged, as Count 3 shows.
            Assert.True(JToken.DeepEquals(JObject.Parse("{\"When\":\"0001-01-01T00:00:00\",\"Name\":null,\"Count\":0}"),
                JObject.Parse(JsonConvert.SerializeObject(new Item(), settings))));
            Assert.Equal(3, JsonConvert.DeserializeObject<Item>("{\"Count\":3}", settings).Count);
        }

        /// <summary>
        /// GetToken is called on a thread with this context; if its continuations came back to the
        /// caller's context they would be posted here and never run, and GetResult would block
        /// until the 30-second Join gives up.
        /// </summary>
        private class HeldContext : SynchronizationContext
        {
            // Like a UI thread blocked on the result: what is posted here never runs.
            public override void Post(SendOrPostCallback d, object state) { }
        }

        /// <summary>Answers one request as the identity server: discovery, keys, or the given token reply.</summary>
        private static void AnswerAsIdentityServer(HttpListenerContext context, string authority, string tokenReply)
        {
            var path = context.Request.Url.AbsolutePath;
            // Discovery points jwks_uri and token_endpoint back at the same authority, the key set
            // is empty, and any other path, the token request, gets tokenReply.
            var reply = path == "/.well-known/openid-configuration"
                ? $"{{\"issuer\":\"{authority}\",\"jwks_uri\":\"{authority}/jwks\",\"token_endpoint\":\"{authority}/token\"}}"
                : path == "/jwks" ? "{\"keys\":[]}" : tokenReply;
            var bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        [Fact]
        public void AuthClientGetsTheTokenFromTheDiscoveredEndpointOnceAndDoesNotNeedTheCallersContext()
        {
            var url = FreeLoopbackUrl();
            var authority = url.TrimEnd('/');
            // Points AuthClient's private static IdentityServer at the local listener; the value
            // stays set after the test.
            typeof(AuthClient).GetField("IdentityServer", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, authority);
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                string tokenRequest = null;
                var served = Task.Run(() =>
                {
                    // Exactly three requests are answered, discovery, keys and one token request,
                    // so the second GetToken must use the cached token; a further request would go
                    // unanswered and the Join would time out.
                    for (var n = 0; n < 3; n++)
                    {
                        var context = listener.GetContext();
                        if (context.Request.Url.AbsolutePath == "/token")
                        {
                            tokenRequest = new StreamReader(context.Request.InputStream).ReadToEnd();
                        }
                        AnswerAsIdentityServer(context, authority, "{\"access_token\":\"tok-1\",\"token_type\":\"Bearer\",\"expires_in\":3600}");
                    }
                });

                var tokens = new List<string>();
                var caller = new Thread(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(new HeldContext());
                    // Both calls block with GetResult on the held-context thread, as a UI thread
                    // would.
                    tokens.Add(AuthClient.GetToken().GetAwaiter().GetResult());
                    tokens.Add(AuthClient.GetToken().GetAwaiter().GetResult());
                }) { IsBackground = true };
                caller.Start();

                Assert.True(caller.Join(TimeSpan.FromSeconds(30)), "GetToken waited for the caller's context");
                Assert.Equal(new[] { "tok-1", "tok-1" }, tokens);
                served.GetAwaiter().GetResult();
                // The form body shows a client-credentials grant with scope sync and the client id
                // and secret.
                Assert.Equal("grant_type=client_credentials&scope=sync&client_id=client-1&client_secret=secret-1", tokenRequest);
            }
        }

        [Fact]
        public void AuthClientGetsANewTokenOnceTheOldOneHasExpired()
        {
            var url = FreeLoopbackUrl();
            var authority = url.TrimEnd('/');
            typeof(AuthClient).GetField("IdentityServer", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, authority);
            // AccessToken is AuthClient's private static token cache; clearing it before and in
            // finally keeps an earlier test's token out of this one and this one's out of later
            // tests.
            var cached = typeof(AuthClient).GetProperty("AccessToken", BindingFlags.NonPublic | BindingFlags.Static);
            cached.SetValue(null, null);
            try
            {
                using (var listener = new HttpListener())
                {
                    listener.Prefixes.Add(url);
                    listener.Start();
                    var issued = 0;
                    Task.Run(() =>
                    {
                        // Answers requests until the listener is disposed at the end of the using
                        // block.
                        while (listener.IsListening)
                        {
                            var context = listener.GetContext();
                            // Each token comes with no lifetime left, as a token has once its
                            // hour is up.
                            var token = context.Request.Url.AbsolutePath == "/token" ? $"{{\"access_token\":\"tok-{++issued}\",\"token_type\":\"Bearer\",\"expires_in\":0}}" : null;
                            AnswerAsIdentityServer(context, authority, token);
                        }
                    });

                    // With expires_in 0 each cached token has already run out, so the second call
                    // asks again and gets tok-2.
                    Assert.Equal("tok-1", AuthClient.GetToken().GetAwaiter().GetResult());
                    Assert.Equal("tok-2", AuthClient.GetToken().GetAwaiter().GetResult());
                }
            }
            finally
            {
                cached.SetValue(null, null);
            }
        }

        [Fact]
        public void ResultLogRaisesChangeWhenResultsAreSet()
        {
            var viewModel = new ContactRefreshResultLogViewModel();
            var changed = new List<string>();
            viewModel.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            viewModel.ContactRefreshResults = new ObservableCollection<RefreshResults> { new RefreshResults { Total = 2, FailedCount = 1 } };
            // Assigning the collection raises PropertyChanged once, with the property's name.
            Assert.Equal(new[] { "ContactRefreshResults" }, changed);
        }
    }
}
