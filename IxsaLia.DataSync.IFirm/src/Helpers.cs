using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using IxsaLia.DataSync.Extensibility;
using IxsaLia.DataSync.IFirm.Settings;
using Serilog;

namespace IxsaLia.DataSync.IFirm
{
    internal static class Helpers
    {
        /// <summary>
        /// A GET on ApiBaseUrl for the method; parameters[0] is the query (starting with "?") for
        /// SearchContact and the contact id otherwise.
        /// </summary>
        internal static HttpRequestMessage GetiFirmRequest(iFirmSettings settings, MethodName method, params object[] parameters)
        {
            var parameter = parameters != null && parameters.Length > 0 ? parameters[0] : null;
            string path;
            switch (method)
            {
                case MethodName.ListActiveUsers:
                    path = "users/active";
                    break;
                case MethodName.GetContactById:
                    path = $"contacts/{parameter}";
                    break;
                case MethodName.SearchContact:
                    path = $"contacts{parameter}";
                    break;
                case MethodName.GetContactGroupByContactId:
                    path = $"contacts/{parameter}/groups";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(method));
            }

            var request = new HttpRequestMessage(HttpMethod.Get, settings.ApiBaseUrl.TrimEnd('/') + "/" + path);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Headers.Add("ApiKey", settings.ApiKey);
            request.Headers.Add("ConsumerKey", settings.ConsumerKey);
            request.Headers.Add("ConsumerSecret", settings.ConsumerSecret);
            return request;
        }

        /// <summary>
        /// Sends the request and returns its body and whether the status was 2xx. It never throws:
        /// failures are logged, and a request that could not be sent returns an empty body.
        /// </summary>
        internal static async Task<Tuple<string, bool>> PerformApiRequestAsync(ICoreServices coreServices, HttpClient httpClient, HttpRequestMessage request)
        {
            try
            {
                using (var response = await httpClient.SendAsync(request))
                {
                    var body = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        Log.Warning("iFirm request {Uri} failed with {StatusCode}: {Body}", request.RequestUri, (int)response.StatusCode, body);
                    }

                    return Tuple.Create(body, response.IsSuccessStatusCode);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "iFirm request {Uri} could not be sent.", request.RequestUri);
                return Tuple.Create(string.Empty, false);
            }
        }
    }
}
