/*
 * Wraps the GalsaLia REST calls in static methods. Each method builds a JSON body or query
 * parameters, sends the request through one shared HttpClient, and deserializes the returned text
 * into the caller's type. The static constructor picks the credentials and the timeout once, from
 * SettingsAccess and the app settings, before any call can run. Every public method goes through
 * ExecuteRestMethod. That method chooses host and headers by SettingsAccess.ConnectToHub, unwraps
 * a "result" token, and turns any failure into a logged error, an optional dialog and an empty
 * string. Callers that return reference types throw InvalidOperationException when that text
 * yields null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows;
using System.Xml.Serialization;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.Extensibility.DataStructures;
using IxsaLia.DataSync.Extensibility.Helpers;
using IxsaLia.DataSync.Extensibility.Models;
using IxsaLia.DataSync.ViewModel;
using CommonServiceLocator;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using HttpClient = System.Net.Http.HttpClient;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;

namespace IxsaLia.DataSync.Common
{
    public static class GalsaLiaClientProxy
    {
        #region Fields

        /// <summary>
        /// Path prefix placed between the host from GetProxyHost and each endpoint, e.g. host +
        /// "/galsalia/rest/1/" + "Sync/Services". UpdateServiceSetting passes its own prefix
        /// instead.
        /// </summary>
        private const string BaseRestUrl = "/galsalia/rest/1/";

        /// <summary>
        /// Lower bound for the request timeout. It is also the value used when the HttpTimeout
        /// setting is missing or can't be parsed.
        /// </summary>
        private static readonly TimeSpan HttpTimeoutMinimum;

        /// <summary>
        /// Built once and shared by every request, so its handler credentials and its Timeout are
        /// fixed for the life of the process. Later changes to ConnectToHub or useSSO still switch
        /// the per-request headers, but not these credentials.
        /// </summary>
        private static readonly HttpClient HttpClient;

        #endregion

        #region Constructors 

        /// <summary>
        /// Runs once, before the first member is used, so SettingsAccess and the app settings must
        /// already hold their values at that point.
        /// </summary>
        static GalsaLiaClientProxy()
        {
            HttpTimeoutMinimum = TimeSpan.FromMinutes(1);

            // Plain handler with no credentials. It stays in use for hub connections and for any
            // useSSO value other than exactly "false" or "true", including a missing key.
            var handler = new HttpClientHandler();

            //Test the simple truth not logic
            if (SettingsAccess.ConnectToHub == false && ConfigurationManager.AppSettings["useSSO"] == "false")
            {
                // Windows integrated authentication as the current process user; PreAuthenticate
                // lets later requests send credentials without first waiting for a challenge.
                handler = new HttpClientHandler
                {
                    UseDefaultCredentials = true,
                    Credentials = CredentialCache.DefaultCredentials,
                    PreAuthenticate = true
                };
            }
            //Test the double negative
            else if (SettingsAccess.ConnectToHub == false && ConfigurationManager.AppSettings["useSSO"] == "true")
            {
                // Sends the configured user name and domain with an empty password instead of the
                // process identity.
                handler = new HttpClientHandler
                {
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential(SettingsAccess.Username, string.Empty, SettingsAccess.Domain),
                    PreAuthenticate = true
                };
            }

            TimeSpan httpTimeout;
            // Example: "00:00:30" parses to 30 seconds, which is below the minimum, so 1 minute is
            // used; "00:05:00" gives 5 minutes; a missing or unparsable value makes TryParse fail
            // and also gives 1 minute.
            httpTimeout = TimeSpan.TryParse(ConfigurationManager.AppSettings["HttpTimeout"], out var result) ?
                result < HttpTimeoutMinimum ? HttpTimeoutMinimum : result : HttpTimeoutMinimum;

            HttpClient = new HttpClient(handler)
            {
                Timeout = httpTimeout
            };
        }

        #endregion

        #region Public Members
        /// <summary>
        /// Sends a PUT to Sync/Service with the name, type, kind (as its enum name) and identifier
        /// field name, and reads the reply as an int. Null strings are rejected before any request
        /// is made.
        /// </summary>
        public static int AddService(string serviceName, string serviceType, ServiceKind serviceKind, string contactIdentifierFieldName)
        {
            if (serviceName == null)
            {
                throw new ArgumentNullException(nameof(serviceName), "[NullGuard] serviceName is null.");
            }
            if (serviceType == null)
            {
                throw new ArgumentNullException(nameof(serviceType), "[NullGuard] serviceType is null.");
            }
            if (contactIdentifierFieldName == null)
            {
                throw new ArgumentNullException(nameof(contactIdentifierFieldName), "[NullGuard] contactIdentifierFieldName is null.");
            }

            var body = new JObject { { "ServiceName", serviceName }, { "ServiceType", serviceType }, { "Kind", serviceKind.ToString() }, { "ContactIdentifierFieldName", contactIdentifierFieldName } };
            var httpResponse = ExecuteRestMethod("Sync/Service", HttpMethod.Put, body.ToString());

            return JsonConvert.DeserializeObject<int>(httpResponse);
        }

        /// <summary>
        /// Writes the service id into the caller's own JObject under "Id", overwriting any existing
        /// value, then posts the whole object to Sync/ContactRefresh.
        /// </summary>
        public static RefreshResults ContactRefresh(int serviceId, JObject contactsJson)
        {
            if (contactsJson == null)
            {
                throw new ArgumentNullException(nameof(contactsJson), "[NullGuard] contactsJson is null.");
            }

            contactsJson["Id"] = serviceId;

            var httpResponse = ExecuteRestMethod("Sync/ContactRefresh", HttpMethod.Post, contactsJson.ToString());

            // After a failed request the empty string deserializes to null, so the call ends in
            // the InvalidOperationException below rather than returning an empty RefreshResults.
            return JsonConvert.DeserializeObject<RefreshResults>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.RefreshResults IxsaLia.DataSync.Common.GalsaLiaClientProxy::ContactRefresh(System.Int32,Newtonsoft.Json.Linq.JObject)' is null.");
        }

        /// <summary>
        /// Plain GET with no parameters; the text read here is either the unwrapped "result" token
        /// or the whole body.
        /// </summary>
        public static FieldCollection GetContactFields()
        {
            var httpResponse = ExecuteRestMethod("Sync/ContactFields", HttpMethod.Get);

            return JsonConvert.DeserializeObject<FieldCollection>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.FieldCollection IxsaLia.DataSync.Common.GalsaLiaClientProxy::GetContactFields()' is null.");
        }

        // The job, lookup and member calls below follow their siblings' path pattern (Sync/<Name>).
        public static RefreshResults JobRefresh(int serviceId, JObject jobsJson)
        {
            if (jobsJson == null)
            {
                throw new ArgumentNullException(nameof(jobsJson), "[NullGuard] jobsJson is null.");
            }

            // As in ContactRefresh, the caller's object is changed: its "Id" is set to the service
            // id before sending.
            jobsJson["Id"] = serviceId;

            var httpResponse = ExecuteRestMethod("Sync/JobRefresh", HttpMethod.Post, jobsJson.ToString());

            return JsonConvert.DeserializeObject<RefreshResults>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.RefreshResults IxsaLia.DataSync.Common.GalsaLiaClientProxy::JobRefresh(System.Int32,Newtonsoft.Json.Linq.JObject)' is null.");
        }

        public static FieldCollection GetJobFields()
        {
            var httpResponse = ExecuteRestMethod("Sync/JobFields", HttpMethod.Get);

            return JsonConvert.DeserializeObject<FieldCollection>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.FieldCollection IxsaLia.DataSync.Common.GalsaLiaClientProxy::GetJobFields()' is null.");
        }

        /// <summary>
        /// The returned text must be a JSON array for the list deserialization to succeed.
        /// </summary>
        public static IEnumerable<GalsaLiaClient> GetClients()
        {
            var httpResponse = ExecuteRestMethod("Sync/Clients", HttpMethod.Get);

            return JsonConvert.DeserializeObject<List<GalsaLiaClient>>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'GetClients()' is null.");
        }

        public static IEnumerable<GalsaLiaJobStatus> GetJobStatuses()
        {
            var httpResponse = ExecuteRestMethod("Sync/JobStatuses", HttpMethod.Get);

            return JsonConvert.DeserializeObject<List<GalsaLiaJobStatus>>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'GetJobStatuses()' is null.");
        }

        public static IEnumerable<GalsaLiaJobType> GetJobTypes()
        {
            var httpResponse = ExecuteRestMethod("Sync/JobTypes", HttpMethod.Get);

            return JsonConvert.DeserializeObject<List<GalsaLiaJobType>>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'GetJobTypes()' is null.");
        }

        /// <summary>
        /// suppressError only hides the error dialog. The failure is still logged, and the empty
        /// response still ends in the null guard's exception.
        /// </summary>
        public static IEnumerable<GalsaLiaMemberHubDto> GetMembers(bool suppressError = false)
        {
            var httpResponse = ExecuteRestMethod("Sync/Members", HttpMethod.Get, suppressError: suppressError);

            return JsonConvert.DeserializeObject<List<GalsaLiaMemberHubDto>>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'GetMembers(System.Boolean)' is null.");
        }

        /// <summary>
        /// Reads the same Sync/Members response as GetMembers, only into the GalsaLiaMemberHNOPDto
        /// shape.
        /// </summary>
        public static IEnumerable<GalsaLiaMemberHNOPDto> GetMembersHNOP(bool suppressError = false)
        {
            var httpResponse = ExecuteRestMethod("Sync/Members", HttpMethod.Get, suppressError: suppressError);

            return JsonConvert.DeserializeObject<List<GalsaLiaMemberHNOPDto>>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'GetMembersHNOP(System.Boolean)' is null.");
        }

        /// <summary>
        /// Sends the id as the query string "?Id=&lt;id&gt;" and converts the response's
        /// "FieldMappings" property to T. A missing property gives default(T), which throws below
        /// only when T is a reference or nullable type.
        /// </summary>
        public static T GetServiceFieldMappings<T>(int serviceId)
        {
            //Get field mappings for a particlar synchronization service
            var restParams = new Dictionary<string, string> { { "Id", serviceId.ToString() } };

            var httpResponse = ExecuteRestMethod("Sync/ServiceFieldMappings", HttpMethod.Get, parameters: restParams);

            //Pass in nameSpace to String
            var fieldMappings = DeserializeNameSpace<T>("FieldMappings", httpResponse);

            if (fieldMappings == null)
            {
                throw new InvalidOperationException("[NullGuard] Return value of method 'T IxsaLia.DataSync.Common.GalsaLiaClientProxy::GetServiceFieldMappings(System.Int32)' is null.");
            }

            return fieldMappings;
        }

        public static SynchronizationServices GetServices()
        {
            var httpResponse = ExecuteRestMethod("Sync/Services", HttpMethod.Get);

            return JsonConvert.DeserializeObject<SynchronizationServices>(httpResponse) ??
                   throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.ViewModel.SynchronizationServices IxsaLia.DataSync.Common.GalsaLiaClientProxy::GetServices()' is null.");
        }

        /// <summary>
        /// Uses the same query form as GetServiceFieldMappings and reads the response's "Settings"
        /// property as ServiceSettings.
        /// </summary>
        public static ServiceSettings GetServiceSettings(int serviceId)
        {
            //Get settings for a particlar synchronization service
            var restParams = new Dictionary<string, string> { { "Id", serviceId.ToString() } };

            var httpResponse = ExecuteRestMethod("Sync/ServiceSettings", HttpMethod.Get, parameters: restParams);

            //Pass in nameSpace to String
            var settings = DeserializeNameSpace<ServiceSettings>("Settings", httpResponse);

            return settings ?? throw new InvalidOperationException("[NullGuard] Return value of method 'IxsaLia.DataSync.Extensibility.DataStructures.ServiceSettings IxsaLia.DataSync.Common.GalsaLiaClientProxy::GetServiceSettings(System.Int32)' is null.");
        }

        /// <summary>
        /// The DELETE carries no body, because ExecuteRestMethod attaches content only for POST and
        /// PUT; the id travels in the query string.
        /// </summary>
        public static bool RemoveService(int serviceId)
        {
            var restParams = new Dictionary<string, string> { { "Id", serviceId.ToString() } };

            var httpResponse = ExecuteRestMethod("Sync/Service", HttpMethod.Delete, parameters: restParams);

            return JsonConvert.DeserializeObject<bool>(httpResponse);
        }

        public static int UpdateService(int serviceId, string serviceName, string contactIdentifierFieldName)
        {
            if (serviceName == null)
            {
                throw new ArgumentNullException(nameof(serviceName), "[NullGuard] serviceName is null.");
            }
            if (contactIdentifierFieldName == null)
            {
                throw new ArgumentNullException(nameof(contactIdentifierFieldName), "[NullGuard] contactIdentifierFieldName is null.");
            }

            // Here Id is sent as a JSON string and the name goes under "Name", whereas AddService
            // uses "ServiceName" and the refresh calls send Id as a number.
            var body = new JObject { {"Id", serviceId.ToString() }, { "Name", serviceName }, { "ContactIdentifierFieldName", contactIdentifierFieldName } };

            var httpResponse = ExecuteRestMethod("Sync/Service", HttpMethod.Post, body.ToString());

            return JsonConvert.DeserializeObject<int>(httpResponse);
        }

        public static bool? UpdateServiceFieldMappings(int serviceId, JObject fieldMappings)
        {
            if (fieldMappings == null)
            {
                throw new ArgumentNullException(nameof(fieldMappings), "[NullGuard] fieldMappings is null.");
            }

            // Overwrites "Id" on the caller's object, as the refresh calls do.
            fieldMappings["Id"] = serviceId;

            var httpResponse = ExecuteRestMethod("Sync/ServiceFieldMappings", HttpMethod.Post, fieldMappings.ToString());

            //returns true if success
            return JsonConvert.DeserializeObject<bool?>(httpResponse);
        }

        /// <summary>
        /// Rebuilds each setting as an object with Setting, SettingValue and SettingBlob, then
        /// posts all of them as one array together with the service id, so the whole set goes in a
        /// single request.
        /// </summary>
        public static bool UpdateServiceSettings(int serviceId, ServiceSettings settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings), "[NullGuard] settings is null.");
            }
            var jArray = new JArray();

            JObject jObject;
            foreach (var setting in settings)
            {
                // A null or empty value or blob is sent as "" so the JSON never carries null for
                // these two fields.
                jObject = new JObject { { "Setting", setting.SettingName }, { "SettingValue", string.IsNullOrEmpty(setting.SettingValue) ? string.Empty : setting.SettingValue }, { "SettingBlob", string.IsNullOrEmpty(setting.SettingBlob) ? string.Empty : setting.SettingBlob } };

                jArray.Add(jObject);
            }

            jObject = new JObject { { "Settings", jArray }, { "Id", serviceId } };

            var httpResponse = ExecuteRestMethod("Sync/ServiceSettings", HttpMethod.Post, jObject.ToString());

            return JsonConvert.DeserializeObject<bool>(httpResponse);
        }

        public static bool UpdateServiceSetting(int serviceId, ServiceSetting setting)
        {
            if (setting == null)
            {
                throw new ArgumentNullException(nameof(setting), "[NullGuard] setting is null.");
            }
            // Copies the setting into a SynchronizationServiceSetting so the serialized body also
            // carries ServiceId alongside the setting fields.
            var synchronizationServiceSetting = new SynchronizationServiceSetting { ServiceId = serviceId, SettingName = setting.SettingName, SettingValue = setting.SettingValue, SettingBlob = setting.SettingBlob };

            try
            {
                // Unlike the other calls, this one uses the "/v2/" base path instead of
                // BaseRestUrl. ExecuteRestMethod catches its own errors and returns an empty
                // string, which is reported as false.
                var httpResponse = ExecuteRestMethod("Sync/ServiceSetting", HttpMethod.Put, body: JsonConvert.SerializeObject(synchronizationServiceSetting), baseRestUrl: "/v2/");
                // Any non-empty text counts as success, including the "true" that
                // ExecuteRestMethod returns for an empty successful body.
                return !string.IsNullOrEmpty(httpResponse);
            }
            catch (Exception e)
            {
                // Exceptions that escape ExecuteRestMethod's own catch are reported as false as
                // well. These include errors from serializing the body, building the host or
                // building the query string.
                return false;
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Returns the "result" token when the response body has one, otherwise the raw body. It
        /// returns "true" for a successful empty body, and an empty string after any failure.
        /// </summary>
        private static string ExecuteRestMethod(string endpoint, HttpMethod method, string body = "", Dictionary<string, string> parameters = null, bool suppressError = false, string baseRestUrl = BaseRestUrl)
        {
            //Build final endpoint
            var restURL = GetProxyHost() + baseRestUrl + endpoint + GetRestParams(parameters);

            // GetProxyHost and GetRestParams run before this try, so their exceptions reach the
            // caller. Everything after them, including an invalid URI, is handled by the catch
            // below.
            try
            {
                var httpRequest = new HttpRequestMessage(method, new Uri(restURL));
                if (SettingsAccess.ConnectToHub)
                {
                    // The bearer token is fetched synchronously for every request, blocking the
                    // calling thread until AuthClient returns.
                    var accessToken = AuthClient.GetToken().GetAwaiter().GetResult();
                    httpRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                    httpRequest.Headers.Add("hnx-firmid", SettingsAccess.GalsaLiaFirmId);
                }
                else
                {
                    //HTTP Headers
                    httpRequest.Headers.Add("X-BF-Key", SettingsAccess.ApiKey);
                    httpRequest.Headers.Add("X-BF-Username", SettingsAccess.Username);

                    // A new GUID is made for each request, so no two requests share an
                    // X-BF-ConnectionId.
                    var connectionId = Guid.NewGuid();
                    httpRequest.Headers.Add("X-BF-ConnectionId", connectionId.ToString());
                }
                
                //Content
                if (method == HttpMethod.Post || method == HttpMethod.Put)
                {
                    // GET and DELETE requests never get content, so a body passed with them is
                    // dropped.
                    httpRequest.Content = new StringContent(body, Encoding.UTF8, "application/json");
                }

                //Send off request
                var httpResponse = HttpClient.SendAsync(httpRequest).Result;

                // Both this read and the send above block on .Result, so their faults arrive
                // wrapped in AggregateException, which the catch unwraps.
                var httpResponseData = httpResponse.Content.ReadAsStringAsync().Result;

                // A non-success status is turned into an exception so it takes the same log,
                // dialog and empty-string path as transport errors; the response body is kept in
                // the message.
                if (!httpResponse.IsSuccessStatusCode)
                {
                    throw new Exception($"Rest-method failed: {httpResponse.StatusCode}, with message {httpResponseData}");
                }

                if (string.IsNullOrEmpty(httpResponseData))
                {
                    // At this point this is always "true", since failures threw above. ToLower
                    // makes it the JSON literal that the bool callers can parse.
                    return httpResponse.IsSuccessStatusCode.ToString().ToLower();
                }

                //Get actual data from result
                var resultToken = ((JObject)JsonConvert.DeserializeObject(httpResponseData)).SelectToken("result");

                // A body that is not a JSON object makes the cast above throw and ends in the
                // catch. An object without a "result" property is returned whole, e.g. a body
                // {"Settings":[...]} comes back unchanged.
                if (resultToken == null)
                {
                    return httpResponseData;
                }

                var returnValue = resultToken.ToString();
                // JToken.ToString gives "True" or "False" for booleans, and lowering them gives
                // JSON literals that DeserializeObject<bool> reads. Other tokens come back as
                // their JSON text, e.g. the number 42 as "42".
                if (resultToken.Type == JTokenType.Boolean)
                    returnValue = returnValue.ToLower();

                return returnValue;
            }
            catch (Exception exception)
            {
                // Unwraps to the innermost exception so that the log and the dialog show the root
                // cause rather than the AggregateException from .Result.
                var ex = GetInnerException(exception);

                Log.Error(ex, "There was an error connecting to the GalsaLia Server. {WebRequestUrl}", restURL);

                //We need to not show the error mesage, just log it.
                if (!suppressError)
                {
                    // The dialog text holds the root message followed by the full request URL.
                    CoreServices.Instance.MessageDialogService.InvokeShow(
                        "There was an error connecting to the GalsaLia Server.\n\n" + ex.Message + "\n\n" + restURL
                        , "Error connecting to GalsaLia"
                        , MessageBoxButton.OK
                        , MessageBoxImage.Hand
                        , MessageBoxResult.OK);
                }

                // The empty string is the failure signal for every caller. The int and bool
                // callers deserialize it, and callers returning reference types reach their null
                // guard.
                return string.Empty;
            }
        }

        /// <summary>
        /// Walks down InnerException recursively. For example, an AggregateException wrapping an
        /// HttpRequestException that wraps a WebException yields the WebException.
        /// </summary>
        private static Exception GetInnerException(Exception exception)
        {
            return exception.InnerException != null ? GetInnerException(exception.InnerException) : exception;
        }

        /// <summary>
        /// Each pair is appended as "&amp;key=value" and the leading "&amp;" is then replaced with
        /// "?". For example, {Id: "7"} becomes "&amp;Id=7" and then "?Id=7". Null or empty input
        /// gives "", so the URL ends at the endpoint.
        /// </summary>
        private static string GetRestParams(Dictionary<string, string> parameters)
        {
            if (parameters == null || !parameters.Any())
            {
                return string.Empty;
            }

            var sb = new StringBuilder();

            foreach (var parameter in parameters)
            {
                sb.Append("&" + parameter.Key + "=" + parameter.Value);
            }

            sb[0] = '?';

            return sb.ToString();
        }

        /// <summary>
        /// Hub connections take the full base URL from the HNXApiUrl app setting; other connections
        /// build it from DavServer. The result is logged at debug level on every request.
        /// </summary>
        private static string GetProxyHost()
        {
            string proxyHost;

            if (SettingsAccess.ConnectToHub)
            {
                proxyHost = ConfigurationManager.AppSettings["HNXApiUrl"];
            }
            else
            {
                // Non-hub connections use https to the DavServer host, as they carry the API key
                // and the user's credentials.
                proxyHost = "https://" + SettingsAccess.DavServer;
            }

            Log.Debug("GetProxyHost is returning: " + proxyHost);

            return proxyHost;
        }

        /// <summary>
        /// Parses the whole response as a JSON object and converts only the named property to T; a
        /// missing property gives default(T). An empty or non-object response makes JObject.Parse
        /// throw, and that exception reaches the caller. DateParseHandling.None keeps date-like
        /// strings as strings instead of turning them into DateTime values first.
        /// </summary>
        private static T DeserializeNameSpace<T>(string nameSpace, string httpResponse)
        {
            var dsResult = JObject.Parse(httpResponse);

            if (dsResult[nameSpace] == null)
            {
                return default(T);
            }

            //Get actual data from result
            return (T)JsonConvert.DeserializeObject(dsResult[nameSpace].ToString(), typeof(T), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
        }

        #endregion
    }
}
