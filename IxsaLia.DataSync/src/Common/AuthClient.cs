/*
 * Obtains an OAuth client-credentials access token from the identity server named in app settings
 * and keeps it in static state shared by every caller. GetToken first returns the stored token if
 * it has not expired. Otherwise it looks up the token endpoint through GetDiscoveryDocument,
 * requests a token with the configured client id, secret and scope, and stores the token and its
 * expiry.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using IdentityModel.Client;

namespace IxsaLia.DataSync.Common
{
    internal class AuthClient
    {

        /// <summary>
        /// Read once, when the type is first used, so later edits to the config file are not picked
        /// up while the process runs.
        /// </summary>
        private static readonly string IdentityServer = ConfigurationManager.AppSettings["IdentityServerUrl"];
        private static readonly string Scope = ConfigurationManager.AppSettings["Scope"];
        private static readonly string ClientId = ConfigurationManager.AppSettings["ClientId"];
        private static readonly string ClientSecret = ConfigurationManager.AppSettings["ClientSecret"];
        /// <summary>
        /// Static token and expiry, shared by all callers; both stay unset until the first
        /// successful request.
        /// </summary>
        private static string AccessToken { get; set; }
        private static DateTime AccessTokenExpiry { get; set; }

        /// <summary>
        /// After a success the token is kept until it expires. A failed request
        /// stores nothing, so the next call tries again.
        /// </summary>
        public static async Task<string> GetToken()
        {
            if (AccessToken != null && DateTime.UtcNow < AccessTokenExpiry)
            {
                return AccessToken;
            }

            var httpClient = new HttpClient();
            // The token endpoint address is not configured directly; it comes from the server's
            // discovery document.
            var discoveryDocument = await GetDiscoveryDocument(httpClient).ConfigureAwait(false);

            var tokenResponse = await httpClient.RequestClientCredentialsTokenAsync(new ClientCredentialsTokenRequest
            {
                Address = discoveryDocument.TokenEndpoint,
                ClientId = ClientId,
                ClientSecret = ClientSecret,
                Scope = Scope
            }).ConfigureAwait(false);

            // Throwing here leaves AccessToken and AccessTokenExpiry as they were.
            if (tokenResponse.IsError)
            {
                throw new Exception($"Error retrieving access token from {IdentityServer}. {tokenResponse.Error}");
            }

            AccessToken = tokenResponse.AccessToken;
            // Expiry is counted from when the response is handled, e.g. ExpiresIn 3600 handled at
            // 10:00 UTC gives 11:00 UTC.
            AccessTokenExpiry = DateTime.UtcNow.AddSeconds(tokenResponse.ExpiresIn);

            return AccessToken;
        }

        /// <summary>
        /// Throws on any discovery error, so GetToken only ever receives a usable document.
        /// </summary>
        private static async Task<DiscoveryDocumentResponse> GetDiscoveryDocument(HttpClient httpClient)
        {
            var discoveryDocument = await httpClient.GetDiscoveryDocumentAsync(IdentityServer).ConfigureAwait(false);
            if (discoveryDocument.IsError)
            {
                throw new Exception($"Unable to load discovery document from {IdentityServer}. {discoveryDocument.Error}");
            }

            return discoveryDocument;
        }
    }
}
