/*
 * Builds request URLs for the practicemanager 3.1 API, sends authenticated GET requests and parses
 * each response body as XML, and splits lists into fixed-size chunks. A caller picks a resource
 * with GetXpmV3ApiUrl and passes that URL, an access token and a tenant id to PerformApiRequest.
 * It gets back an XmlSuccessResult holding either the parsed document or an error message, not an
 * exception. All requests go through one shared HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Xml;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.Models;
using System.Windows;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    internal static class Helpers
    {
	    /// <summary>
	    /// Read from app settings on every access and falls back to "3" when the key is missing; it
	    /// is returned as text, so callers must parse it.
	    /// </summary>
	    public static string CustomFieldRateLimitRequestsPerSecond => ConfigurationManager.AppSettings["CustomFieldRateLimitRequestsPerSecond"] ?? "3";

	    internal static string GetXpmV3ApiUrl(XpmApiMethod apiMethod, string id = "", string param = "")
	    {
		    // Stays empty for any method not listed below, which yields the bare base URL.
		    var resource = "";
		    switch (apiMethod)
		    {
			    case XpmApiMethod.ClientList:
				    resource = "client.api/list";
				    break;
			    case XpmApiMethod.ClientGet:
				    resource = "client.api/get";
				    break;
			    case XpmApiMethod.CustomFieldsDefinition:
				    resource = "customfield.api/definition";
				    break;
			    case XpmApiMethod.ClientCustomFieldValues:
				    // Only the two custom-field cases use id, and it is inserted into the path as
				    // given.
				    resource = $"client.api/get/{id}/customfield";
				    break;
			    case XpmApiMethod.JobCustomFieldValues:
				    resource = $"job.api/get/{id}/customfield";
				    break;
			    case XpmApiMethod.JobsCurrent:
				    resource = "job.api/current";
				    break;
			    case XpmApiMethod.JobsList:
				    resource = "job.api/list";
				    break;
			    case XpmApiMethod.JobGet:
				    resource = "job.api/get/";
				    break;
			    case XpmApiMethod.StaffList:
				    resource = "staff.api/list";
				    break;
		    }

		    // The query string is appended verbatim after a '?'. For example, param
		    // "detailed=true" with ClientList gives .../3.1/client.api/list?detailed=true.
		    if (!string.IsNullOrEmpty(param))
		    {
			    param = "?" + param;
		    }
		    return $"https://api.xero.com/practicemanager/3.1/{resource}{param}";
	    }

	    /// <summary>
	    /// Performs an API Request.
	    /// </summary>
	    /// <param name="url">The URL to request</param>
	    /// <param name="accessToken">The valid Xero OAuth 2 Access Token</param>
	    /// <returns>A XmlSuccessResult</returns>
	    internal static async System.Threading.Tasks.Task<XmlSuccessResult> PerformApiRequest(string url, string accessToken, Guid tenantId)
	    {
		    // Tags every log entry of this one request so they can be correlated.
		    var apiRequestId = Guid.NewGuid();
		    try
		    {
			    // A malformed url throws here and is turned into a failure result by the outer
			    // catch.
			    var uri = new Uri(url);
			    var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, uri);
			    request.Headers.TryAddWithoutValidation("User-Agent", "GalsaLia SyncService");
			    request.Headers.TryAddWithoutValidation("xero-tenant-id", tenantId.ToString());
			    request.Headers.TryAddWithoutValidation("Accept", "application/json");
			    request.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
				Serilog.Log.ForContext("ApiRequestId", apiRequestId).Debug("Sending GET request to {Url}", url);
			    var response = await HttpClient.SendAsync(request);

			    if (response.IsSuccessStatusCode)
			    {
					Serilog.Log.ForContext("ApiRequestId", apiRequestId).Debug("Got success response");

					var responseText = await response.Content.ReadAsStringAsync();

				    // Parse errors get their own catch so they report "XML Exception" rather than
				    // a connection error.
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
			    else
			    {
				    var responseText = await response.Content.ReadAsStringAsync();
					// Only the first 500 characters of the error body are logged, which keeps log
					// entries bounded.
					Serilog.Log.ForContext("ApiRequestId", apiRequestId).ForContext("ResponseText", responseText.Length > 500 ? responseText.Substring(0, 500) : responseText).Error("Got failure response with Http Status Code {StatusCode}", response.StatusCode);
					return XmlSuccessResult.CreateFailure($"There was an error connecting to XPM - Received HTTP Status {response.StatusCode}");
			    }
		    }
		    catch (Exception exc)
		    {
				// Timeouts, network faults and other exceptions end here, so the caller receives a
				// failure result carrying the exception message.
				Serilog.Log.ForContext("ApiRequestId", apiRequestId).Error(exc,"An exception occurred whilst performing API Request");
			    return XmlSuccessResult.CreateFailure("There was an error connecting to XPM - " + exc.Message);
		    }
	    }

	    /// <summary>
	    /// One client is shared by all requests, and its 120-second timeout applies to each call.
	    /// </summary>
	    private static readonly System.Net.Http.HttpClient HttpClient = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(120) };

	    internal static List<T>[] Partition<T>(this List<T> list, int size)
	    {
		    if (list == null)
			    throw new ArgumentNullException(nameof(list));

		    // The chunk count is rounded up so a remainder gets its own chunk. For example, 7
		    // items with size 3 give chunks of 3, 3 and 1, and an empty list gives no chunks.
		    var n = (int)Math.Ceiling((double) list.Count / size);
		    var partition = new List<T>[n];
		    // j is the source index where the current chunk starts, advanced by size after each
		    // chunk.
		    var j = 0;
		    for (var i = 0; i < partition.Length; i++)
		    {
			    partition[i] = new List<T>(size);
			    for (var k = j; k < j + size; k++)
			    {
				    // Stops the last chunk early when the list runs out.
				    if (k >= list.Count)
					    break;
				    partition[i].Add(list[k]);
			    }
			    j += size;
		    }
		    return partition;
	    }

	}
}
