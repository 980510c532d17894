/*
 * Tests the XPM helpers. GetXpmV3ApiUrl builds the v3.1 URL from the method, id and query.
 * PerformApiRequest sends the bearer, tenant, Accept and User-Agent headers and returns Success,
 * XmlDocument and ErrorMessage. The XPM XML types must bind nested client, custom field and job
 * data, and Partition must split a list into fixed-size batches. LocalServer answers one request
 * on a free loopback port with a set status and body and records the raw URL and headers, and its
 * Parse method deserialises reply text.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using IxsaLia.DataSync.XeroPracticeManager;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    /// <summary>Answers one GET on a free 127.0.0.1 port and keeps what was asked.</summary>
    internal sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// Dispose closes this listener, after which requests to Url no longer reach it; the
        /// failure tests depend on that.
        /// </summary>
        private readonly HttpListener _listener = new HttpListener();
        public string Url { get; }
        /// <summary>
        /// Headers and RawUrl stay null until a request has been handled.
        /// </summary>
        public NameValueCollection Headers { get; private set; }
        public string RawUrl { get; private set; }

        public LocalServer(int status, string body)
        {
            // Port 0 lets the OS choose a free port, and the TcpListener is stopped so that
            // HttpListener can take that port under its prefix.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            Url = $"http://127.0.0.1:{((IPEndPoint)tcp.LocalEndpoint).Port}/";
            tcp.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // Only one context is awaited, so only the first request is answered. The request is
            // recorded before the reply is written, so the recorded values are in place once the
            // client has its response.
            _listener.GetContextAsync().ContinueWith(t =>
            {
                var context = t.Result;
                Headers = context.Request.Headers;
                RawUrl = context.Request.RawUrl;
                // The body goes out as UTF-8 bytes with the given status code; no content type is
                // set.
                var bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }

        public void Dispose() => _listener.Close();

        /// <summary>Deserialises a reply as the services do: UTF-8 bytes of the document's XML.</summary>
        public static T Parse<T>(string xml)
        {
            // Goes through XmlDocument and then UTF-8 bytes of OuterXml, so malformed text throws
            // from LoadXml before the serializer runs.
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(doc.OuterXml)))
            using (var reader = XmlReader.Create(ms))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }

    public class XpmTests
    {
        [Fact]
        public async Task ApiRequestSendsXeroHeadersAndLoadsXml()
        {
            // The id goes into the get segment before /customfield and the query follows the
            // question mark; with no id and no query, StaffList gives the bare list path.
            Assert.Equal("https://api.xero.com/practicemanager/3.1/client.api/get/42/customfield?detailed=true",
                Helpers.GetXpmV3ApiUrl(XpmApiMethod.ClientCustomFieldValues, "42", "detailed=true"));
            Assert.Equal("https://api.xero.com/practicemanager/3.1/staff.api/list", Helpers.GetXpmV3ApiUrl(XpmApiMethod.StaffList));

            var tenant = Guid.NewGuid();
            using (var server = new LocalServer(200, "<Response><Status>OK</Status></Response>"))
            {
                // Besides the Xero headers, this helper must also send Accept application/json,
                // even though the reply is loaded as XML.
                var result = await Helpers.PerformApiRequest(server.Url + "job.api/list?from=20240101&to=20250101", "tok", tenant);
                Assert.True(result.Success);
                Assert.Equal("OK", result.XmlDocument.SelectSingleNode("/Response/Status").InnerText);
                Assert.Equal("/job.api/list?from=20240101&to=20250101", server.RawUrl);
                Assert.Equal("GalsaLia SyncService", server.Headers["User-Agent"]);
                Assert.Equal(tenant.ToString(), server.Headers["xero-tenant-id"]);
                Assert.Equal("application/json", server.Headers["Accept"]);
                Assert.Equal("Bearer tok", server.Headers["Authorization"]);
            }
        }

        [Fact]
        public async Task ApiRequestReportsFailures()
        {
            string url;
            using (var server = new LocalServer(500, "<Response/>"))
            {
                url = server.Url;
                // A 500 gives Success false, a null XmlDocument and a message ending in the
                // HttpStatusCode name.
                var result = await Helpers.PerformApiRequest(url + "client.api/list", "tok", Guid.NewGuid());
                Assert.False(result.Success);
                Assert.Null(result.XmlDocument);
                Assert.Equal("There was an error connecting to XPM - Received HTTP Status InternalServerError", result.ErrorMessage);
            }
            // A 200 whose body is not XML reports the fixed message XML Exception instead of
            // throwing.
            using (var server = new LocalServer(200, "not xml"))
                Assert.Equal("XML Exception", (await Helpers.PerformApiRequest(server.Url, "tok", Guid.NewGuid())).ErrorMessage);

            // The first server has been disposed, so its URL no longer answers; only the message
            // prefix is asserted.
            var down = await Helpers.PerformApiRequest(url, "tok", Guid.NewGuid());
            Assert.False(down.Success);
            Assert.StartsWith("There was an error connecting to XPM - ", down.ErrorMessage);
        }

        [Fact]
        public void ClientListParsesNestedData()
        {
            // The XML declaration names utf-8, which matches the UTF-8 bytes Parse feeds the
            // reader. The second client has no child elements, so its optional parts must come
            // back null.
            var response = LocalServer.Parse<XpmClientResponse>(@"<?xml version=""1.0"" encoding=""utf-8""?>
<Response><Status>OK</Status><Clients><Client><ID>7</ID><Name>Acme Ltd</Name><IsProspect>No</IsProspect>
<AccountManager><ID>3</ID><Name>Jo</Name></AccountManager><Type><Name>Company</Name><CostMarkup>1.5</CostMarkup><PaymentDay>20</PaymentDay></Type>
<Contacts><Contact><ID>11</ID><Name>Ann</Name><Email>ann@acme.test</Email><IsPrimary>Yes</IsPrimary></Contact></Contacts>
<Relationships><Relationship><ID>5</ID><Type>Director</Type><RelatedClient><ID>8</ID><Name>Bob</Name></RelatedClient><Percentage>50</Percentage></Relationship></Relationships>
</Client><Client><ID>9</ID><Name>Solo</Name></Client></Clients></Response>");

            Assert.Equal(2, response.Clients.Length);
            var client = response.Clients[0];
            Assert.Equal(7, client.ID);
            Assert.Equal("No", client.IsProspect);
            Assert.Equal("Jo", client.AccountManager.Name);
            Assert.Equal("Company", client.AccountType.Name);
            // CostMarkup binds as a decimal, while Percentage is kept as a string.
            Assert.Equal(1.5m, client.AccountType.CostMarkup);
            Assert.Equal("ann@acme.test", client.Contacts.Single().Email);
            Assert.Equal("Bob", client.Relationships.Single().RelatedClient.Name);
            Assert.Equal("50", client.Relationships.Single().Percentage);
            Assert.Null(response.Clients[1].Contacts);
            Assert.Null(response.Clients[1].AccountManager);
        }

        [Fact]
        public void CustomFieldRepliesParse()
        {
            // In a definition, ValueElement is kept as text. In the value reply each value kind
            // has its own property, so Boolean holds the text true and Text stays null.
            var definitions = LocalServer.Parse<XpmCustomFieldDefinitionResponse>(
                "<Response><Status>OK</Status><CustomFieldDefinitions>" +
                "<CustomFieldDefinition><ID>1</ID><Name>Budget</Name><Type>Text</Type><UseJob>true</UseJob><ValueElement>Text</ValueElement></CustomFieldDefinition>" +
                "<CustomFieldDefinition><ID>2</ID><Name>Sector</Name><UseClient>true</UseClient></CustomFieldDefinition>" +
                "</CustomFieldDefinitions></Response>").CustomFieldDefinitions;
            Assert.Equal(new[] { "Budget" }, definitions.Where(x => x.UseJob).Select(x => x.Name));
            Assert.Equal(new[] { "Sector" }, definitions.Where(x => x.UseClient).Select(x => x.Name));
            Assert.Equal("Text", definitions[0].ValueElement);

            var values = LocalServer.Parse<XpmCustomFieldValueResponse>(
                "<Response><Status>OK</Status><CustomFields><CustomField><ID>1</ID><Name>Budget</Name><Text>1000</Text></CustomField>" +
                "<CustomField><ID>3</ID><Name>Signed</Name><Boolean>true</Boolean></CustomField></CustomFields></Response>").CustomFields;
            Assert.Equal("1000", values[0].Text);
            Assert.Equal("true", values[1].Boolean);
            Assert.Null(values[1].Text);
        }

        [Fact]
        public void JobListParsesAndPartitionsInBatches()
        {
            var jobs = LocalServer.Parse<XpmResponse>(
                "<Response><Status>OK</Status><Jobs><Job><ID>J000123</ID><Name>Audit</Name><State>Planned</State>" +
                "<StartDate>2024-03-01T00:00:00</StartDate><Client><ID>7</ID><Name>Acme Ltd</Name></Client>" +
                "<Manager><ID>3</ID><Name>Jo</Name></Manager><Assigned><Staff><ID>3</ID><Name>Jo</Name></Staff><Staff><ID>4</ID><Name>Al</Name></Staff></Assigned>" +
                "</Job></Jobs></Response>").Jobs;

            var job = jobs.Single();
            Assert.Equal("J000123", job.ID);
            Assert.Equal(new DateTime(2024, 3, 1), job.StartDate);
            // The job has no DueDate element, so the property keeps DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, job.DueDate);
            Assert.Equal("Acme Ltd", job.Client.Name);
            // Assigned keeps its Staff elements in document order.
            Assert.Equal(new[] { "Jo", "Al" }, job.Assigned.Select(s => s.Name));

            // Partition(3) over seven items gives batches of 3, 3 and 1: full batches in order,
            // with the remainder last.
            Assert.Equal(new[] { 3, 3, 1 }, Enumerable.Range(1, 7).ToList().Partition(3).Select(p => p.Count));
        }
    }
}
