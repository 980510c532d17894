/*
 * Builds WorkflowMax API 3.0 addresses, sends authenticated GETs through one shared HttpClient,
 * turns the replies into XmlSuccessResult values, and splits lists into batches. The usual path is
 * GetWorkflowMaxV3ApiUrl for the address, then PerformApiRequest with a Xero access token and
 * tenant id. Every failure inside PerformApiRequest comes back as a failure result rather than an
 * exception. The encryption and rate-limit properties read constants and app settings on each
 * access.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using IxsaLia.DataSync.WorkflowMax.Configuration;

namespace IxsaLia.DataSync.WorkflowMax
{
    /// <summary>
    /// Request and settings helpers for the WorkflowMax services, after the Xero Practice Manager ones.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Read from EncryptionConstants on each access. The salt key is that class's
        /// initialisation vector.
        /// </summary>
        public static string GlobalEncryptionPassPhrase => EncryptionConstants.EncryptionKey;

        public static string EncryptionSaltKey => EncryptionConstants.InitialisationVector;

        /// <summary>
        /// Read from app settings on each access and returned as text, falling back to "3" when the
        /// key is missing. Callers must parse it themselves.
        /// </summary>
        public static string CustomFieldRateLimitRequestsPerSecond => ConfigurationManager.AppSettings["CustomFieldRateLimitRequestsPerSecond"] ?? "3";

        /// <summary>
        /// One client serves every request of the process, with a 120-second timeout. A request
        /// that runs longer is cancelled and ends in the outer catch as a failure result.
        /// </summary>
        private static readonly HttpClient HttpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(120) };

        /// <summary>
        /// Builds a v3 address; the param is the query without "?". The base address is WorkflowMax's
        /// API 3.0 on api.xero.com, the host of the Practice Manager API.
        /// </summary>
        internal static string GetWorkflowMaxV3ApiUrl(WorkflowMaxApiMethod apiMethod, string id = "", string param = "")
        {
            // A method with no case leaves resource empty, so the address is the bare 3.0 root
            // plus any query.
            var resource = "";
            switch (apiMethod)
            {
                case WorkflowMaxApiMethod.ClientList:
                    resource = "client.api/list";
                    break;
                case WorkflowMaxApiMethod.ClientGet:
                    resource = "client.api/get";
                    break;
                case WorkflowMaxApiMethod.CustomFieldsDefinition:
                    resource = "customfield.api/definition";
                    break;
                case WorkflowMaxApiMethod.ClientCustomFieldValues:
                    // id is read only by the two custom-field methods; every other method ignores
                    // it.
                    resource = $"client.api/get/{id}/customfield";
                    break;
                case WorkflowMaxApiMethod.JobCustomFieldValues:
                    resource = $"job.api/get/{id}/customfield";
                    break;
                case WorkflowMaxApiMethod.JobsCurrent:
                    resource = "job.api/current";
                    break;
                case WorkflowMaxApiMethod.JobsList:
                    resource = "job.api/list";
                    break;
                case WorkflowMaxApiMethod.JobGet:
                    resource = "job.api/get/";
                    break;
                case WorkflowMaxApiMethod.StaffList:
                    resource = "staff.api/list";
                    break;
            }

            if (!string.IsNullOrEmpty(param))
            {
                param = "?" + param;
            }
            return $"https://api.xero.com/workflowmax/3.0/{resource}{param}";
        }

        /// <summary>
        /// GETs the url with the Xero headers; a 2xx body is loaded as XML, anything else is a failure result.
        /// </summary>
        internal static async Task<XmlSuccessResult> PerformApiRequest(string url, string accessToken, Guid tenantId)
        {
            // A fresh id per call tags every log line of this request, so its send, failure and
            // parse entries can be matched up.
            var apiRequestId = Guid.NewGuid();
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, new Uri(url));
                // TryAddWithoutValidation skips header format checks and returns false instead of
                // throwing.
                request.Headers.TryAddWithoutValidation("User-Agent", "GalsaLia SyncService");
                // xero-tenant-id picks the organisation the bearer token is used against.
                request.Headers.TryAddWithoutValidation("xero-tenant-id", tenantId.ToString());
                request.Headers.TryAddWithoutValidation("Accept", "application/json");
                request.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
                Serilog.Log.ForContext("ApiRequestId", apiRequestId).Debug("Sending GET request to {Url}", url);
                var response = await HttpClient.SendAsync(request);
                // The body is read before the status is checked, so a failure reply can still be
                // logged.
                var responseText = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                {
                    // At most 500 characters of the body go into the log property, which keeps
                    // large error pages out of the log.
                    Serilog.Log.ForContext("ApiRequestId", apiRequestId).ForContext("ResponseText", responseText.Length > 500 ? responseText.Substring(0, 500) : responseText).Error("Got failure response with Http Status Code {StatusCode}", response.StatusCode);
                    return XmlSuccessResult.CreateFailure($"There was an error connecting to WorkflowMax - Received HTTP Status {response.StatusCode}");
                }

                // Parse errors are caught separately, so a 2xx reply that is not XML gets the
                // short "XML Exception" message instead of the connection message.
                try
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(responseText);
                    return XmlSuccessResult.CreateSuccess(xmlDoc);
                }
                catch (XmlException exc)
                {
                    Serilog.Log.ForContext("ApiRequestId", apiRequestId).Error(exc, "An exception occurred whilst deserialising the XML response.");
                    return XmlSuccessResult.CreateFailure("XML Exception");
                }
            }
            catch (Exception exc)
            {
                // Anything else thrown becomes a failure result carrying the exception message.
                // This includes a timeout, a network error or a url that new Uri rejects.
                Serilog.Log.ForContext("ApiRequestId", apiRequestId).Error(exc, "An exception occurred whilst performing API Request");
                return XmlSuccessResult.CreateFailure("There was an error connecting to WorkflowMax - " + exc.Message);
            }
        }

        /// <summary>
        /// Splits the list into batches of at most size items, in order.
        /// </summary>
        internal static List<T>[] Partition<T>(List<T> list, int size)
        {
            // A null list throws, while an empty list yields an empty array. size must be greater
            // than zero.
            if (list == null)
                throw new ArgumentNullException(nameof(list));

            // The batch count is Count divided by size, rounded up. For example, 7 items with size
            // 3 gives Ceiling(2.33) = 3 batches.
            var partition = new List<T>[(int)Math.Ceiling((double)list.Count / size)];
            for (var i = 0; i < partition.Length; i++)
            {
                // Each batch starts at i*size, and the last one takes only what remains. For 7
                // items and size 3 the ranges are 0–2, 3–5 and 6. GetRange makes new lists, but
                // the items inside are shared with the source list.
                partition[i] = list.GetRange(i * size, Math.Min(size, list.Count - i * size));
            }
            return partition;
        }
    }
}
