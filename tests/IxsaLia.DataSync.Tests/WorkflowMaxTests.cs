/*
 * Exercises the WorkflowMax helpers. GetWorkflowMaxV3ApiUrl must place the id and query into the
 * v3 job URL. PerformApiRequest must send the bearer, tenant and User-Agent headers and load the
 * reply as XML, and must report failures as a result with Success false and a message rather than
 * an exception. The XML reply types are checked through LocalServer.Parse, and LocalServer,
 * declared with the XPM tests, supplies the one-request HTTP endpoint.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using IxsaLia.DataSync.WorkflowMax;
using Xunit;

namespace IxsaLia.DataSync.Tests
{
    public class WorkflowMaxTests
    {
        [Fact]
        public async Task ApiRequestSendsXeroHeadersAndLoadsXml()
        {
            // The method picks the api path, the id goes into the get segment before /customfield,
            // and the third argument becomes the query string after the question mark.
            Assert.Equal("https://api.xero.com/workflowmax/3.0/job.api/get/J1/customfield?detailed=true",
                Helpers.GetWorkflowMaxV3ApiUrl(WorkflowMaxApiMethod.JobCustomFieldValues, "J1", "detailed=true"));

            var tenant = Guid.NewGuid();
            // The server answers one request and records RawUrl and Headers before writing its
            // reply, so both are set by the time the awaited call returns.
            using (var server = new LocalServer(200, "<Response><Status>OK</Status></Response>"))
            {
                // The tenant is sent as its Guid string in xero-tenant-id, and the token is sent
                // as a Bearer Authorization value.
                var result = await Helpers.PerformApiRequest(server.Url + "client.api/list?detailed=true", "tok", tenant);
                Assert.True(result.Success);
                Assert.Equal("OK", result.XmlDocument.SelectSingleNode("/Response/Status").InnerText);
                Assert.Equal("/client.api/list?detailed=true", server.RawUrl);
                Assert.Equal(tenant.ToString(), server.Headers["xero-tenant-id"]);
                Assert.Equal("Bearer tok", server.Headers["Authorization"]);
                Assert.Equal("GalsaLia SyncService", server.Headers["User-Agent"]);
            }
        }

        [Fact]
        public async Task ApiRequestReportsFailures()
        {
            string url;
            using (var server = new LocalServer(404, "missing"))
            {
                url = server.Url;
                // A 404 does not throw; ErrorMessage ends with the HttpStatusCode name, NotFound,
                // after a fixed prefix.
                var result = await Helpers.PerformApiRequest(url + "staff.api/list", "tok", Guid.NewGuid());
                Assert.False(result.Success);
                Assert.Equal("There was an error connecting to WorkflowMax - Received HTTP Status NotFound", result.ErrorMessage);
            }
            // The using block has disposed the server, so the same URL no longer answers; only the
            // fixed prefix of the message is asserted.
            var down = await Helpers.PerformApiRequest(url, "tok", Guid.NewGuid());
            Assert.False(down.Success);
            Assert.StartsWith("There was an error connecting to WorkflowMax - ", down.ErrorMessage);
        }

        [Fact]
        public void ClientListParsesIntoJoinedTypes()
        {
            // Element names follow the service's XML: the Type element binds to AccountType, and
            // the nested Contacts and Relationships lists bind to collections of their own types.
            // IsPrimary stays the string Yes rather than becoming a bool.
            var clients = LocalServer.Parse<WorkflowMaxClientResponse>(
                "<Response><Status>OK</Status><Clients><Client><ID>7</ID><Name>Acme Ltd</Name>" +
                "<AccountManager><ID>3</ID><Name>Jo</Name></AccountManager><Type><Name>Company</Name></Type>" +
                "<Contacts><Contact><ID>11</ID><Name>Ann</Name><Mobile>021</Mobile><IsPrimary>Yes</IsPrimary></Contact></Contacts>" +
                "<Relationships><Relationship><ID>5</ID><Type>Director</Type><RelatedClient><ID>8</ID><Name>Bob</Name></RelatedClient></Relationship></Relationships>" +
                "</Client></Clients></Response>").Clients;

            var client = clients.Single();
            Assert.Equal(7, client.ID);
            Assert.Equal("Jo", client.AccountManager.Name);
            Assert.Equal("Company", client.AccountType.Name);
            Assert.Equal("021", client.Contacts.Single().Mobile);
            Assert.Equal("Yes", client.Contacts.Single().IsPrimary);
            Assert.Equal("Director", client.Relationships.Single().Type);
            Assert.Equal("Bob", client.Relationships.Single().RelatedClient.Name);
        }

        [Fact]
        public void JobAndCustomFieldRepliesParseIntoJoinedTypes()
        {
            // DueDate binds as a DateTime, and the Staff elements under Assigned bind to a
            // sequence whose items expose Name.
            var job = LocalServer.Parse<WorkflowMaxJobResponse>(
                "<Response><Status>OK</Status><Jobs><Job><ID>J000123</ID><Name>Audit</Name><DueDate>2024-06-30T00:00:00</DueDate>" +
                "<Client><ID>7</ID><Name>Acme Ltd</Name></Client><Assigned><Staff><ID>3</ID><Name>Jo</Name></Staff></Assigned></Job></Jobs></Response>").Jobs.Single();
            Assert.Equal("J000123", job.ID);
            Assert.Equal(new DateTime(2024, 6, 30), job.DueDate);
            Assert.Equal("Acme Ltd", job.Client.Name);
            Assert.Equal("Jo", job.Assigned.Single().Name);

            // UseJob and UseClient bind as booleans that are false when absent, which is how the
            // definitions split between jobs and clients.
            var definitions = LocalServer.Parse<WorkflowMaxCustomFieldDefinitionResponse>(
                "<Response><Status>OK</Status><CustomFieldDefinitions><CustomFieldDefinition><ID>1</ID><Name>Budget</Name><UseJob>true</UseJob><ValueElement>Text</ValueElement></CustomFieldDefinition>" +
                "<CustomFieldDefinition><ID>2</ID><Name>Sector</Name><UseClient>true</UseClient></CustomFieldDefinition></CustomFieldDefinitions></Response>").CustomFieldDefinitions;
            Assert.Equal(new[] { "Budget" }, definitions.Where(d => d.UseJob).Select(d => d.Name));
            Assert.Equal(new[] { "Sector" }, definitions.Where(d => d.UseClient).Select(d => d.Name));

            // A custom field value keeps each value kind in its own property. Date binds as the
            // raw string, and a kind that is absent, such as Text, stays null.
            var value = LocalServer.Parse<WorkflowMaxCustomFieldValueResponse>(
                "<Response><Status>OK</Status><CustomFields><CustomField><ID>1</ID><Name>Start</Name><Date>2024-01-02T00:00:00</Date></CustomField></CustomFields></Response>").CustomFields.Single();
            Assert.Equal("Start", value.Name);
            Assert.Equal("2024-01-02T00:00:00", value.Date);
            Assert.Null(value.Text);
        }
    }
}
