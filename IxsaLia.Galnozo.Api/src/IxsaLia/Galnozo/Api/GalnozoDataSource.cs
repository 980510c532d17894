/*
 * Fetches client records from a Galnozo OData service for one practice. Each call to
 * QueryClientsAsync first logs in with the stored username and password to get a fresh access
 * token and checks that it is a Bearer token. It then builds an OData container rooted at the
 * practice's URL, which attaches the token to every outgoing request. The caller's mutator
 * reshapes the query, and the executed results are returned as an array.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using IxsaLia.Galnozo.Api.Default;
using IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity;
using Client = IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Client;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.OData.Client;
using Newtonsoft.Json;

namespace IxsaLia.Galnozo.Api
{
    public class GalnozoDataSource : IGalnozoDataSource
    {
        // The app setting GalnozoApiUrl, when set, replaces the default base address.
        private static string BaseUrl => string.IsNullOrEmpty(ConfigurationManager.AppSettings["GalnozoApiUrl"]) ? "https://api.galnozo.com.au" : ConfigurationManager.AppSettings["GalnozoApiUrl"].TrimEnd('/');
        private static string GetTokenUrl => BaseUrl + "/auth/v1/login";
        private static string ODataUrlTemplate => BaseUrl + "/odata/v1/{0}/";

        private readonly Func<HttpClient> _httpClientFactory;
        private readonly string _username;
        private readonly string _password;
        private readonly string _practiceName;

        public GalnozoDataSource(Func<HttpClient> httpClientFactory, string username, string password, string practiceName)
        {
            _httpClientFactory = httpClientFactory;
            _username = username;
            _password = password;
            _practiceName = practiceName;
        }

        public async Task<IList<Client>> QueryClientsAsync(QueryMutator queryMutator)
        {
            var container = await PrepareContainer();
            DataServiceQuery<Client> query = container.Clients;
            // The mutator may add filters or ordering, but the cast throws InvalidCastException if
            // it returns anything other than a DataServiceQuery<Client>.
            query = (DataServiceQuery<Client>) queryMutator(query);

            QueryOperationResponse<Client> response = await query.ExecuteAsync();
            return response.ToArray();
        }

        private async Task<Container> PrepareContainer()
        {
            AccessToken accessToken = await RequestAccessToken();
            if (accessToken.TokenType != "Bearer")
            {
                throw new Exception("Got unexpected token type " + accessToken.TokenType + " back - expected Bearer");
            }

            // For practice name "demo" the service root becomes BaseUrl + "/odata/v1/demo/".
            var container = new Container(new Uri(string.Format(ODataUrlTemplate, _practiceName)));
            container.SendingRequest2 += (sender, args) =>
            {
                // The handler closes over this one token, so every request from this container
                // sends the same header, such as "Bearer abc123".
                args.RequestMessage.SetHeader("Authorization", accessToken.TokenType + " " + accessToken.TokenValue);
            };

            return container;
        }

        private async Task<AccessToken> RequestAccessToken()
        {
            HttpClient client = _httpClientFactory();
            // The credentials go as query-string parameters of a GET, with QueryHelpers escaping
            // their values.
            string requestUri = QueryHelpers.AddQueryString(GetTokenUrl, new Dictionary<string, string>
            {
                ["username"] = _username,
                ["password"] = _password
            });

            // The time is taken before the request is sent, so Requested never falls after the
            // moment the response arrived.
            DateTime tokenRequested = DateTime.Now;
            HttpResponseMessage response = await client.GetAsync(requestUri);
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Failed to request access token - status: {response.StatusCode}, reason: {response.ReasonPhrase}");
            }

            AccessToken accessToken = JsonConvert.DeserializeObject<AccessToken>(await response.Content.ReadAsStringAsync());
            accessToken.Requested = tokenRequested;
            return accessToken;
        }

        // ReSharper disable once ClassNeverInstantiated.Local
        private class AccessToken
        {
            [JsonProperty("access_token")]
            public string TokenValue { get; set; }

            [JsonProperty("token_type")]
            public string TokenType { get; set; }  // we now assume this is Bearer

            [JsonProperty("expires_in")]
            public int TokenLifetimeSeconds { get; set; }

            /// <summary>
            /// Filled in locally after deserialising, since the JSON carries no such field.
            /// </summary>
            public DateTime Requested { get; set; }
        }
    }
}
