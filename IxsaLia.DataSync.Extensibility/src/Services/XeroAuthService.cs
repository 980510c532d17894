/*
 * Signs a user in to Xero and turns stored refresh tokens into access tokens, caching results in
 * the process-wide MemoryCache.Default. SignIn runs the browser login from LoginMessageBox on a
 * thread-pool task while its modal dialog is shown, and returns the token or throws on cancel.
 * GetAccessTokenAsync returns a cached access token keyed by refresh token, or refreshes through
 * the XeroClient and caches both the new access token and the refresh token it replaced.
 * RefreshAccessTokenAsync retries with that replaced token when a refresh fails.
 * GetXeroUserIdFromToken reads a user id claim from the access token.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Runtime.Caching;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xero.NetStandard.OAuth2.Client;
using Xero.NetStandard.OAuth2.Config;
using Xero.NetStandard.OAuth2.Token;
using Log = Serilog.Log;

namespace IxsaLia.DataSync.Extensibility.Services
{
    public class XeroAuthService : Interfaces.IXeroAuthService
    {
        private readonly MemoryCache _cache;
        private readonly XeroClient _client;
        private readonly XeroConfiguration _configuration;

        public XeroAuthService(XeroConfiguration config)
        {
            _configuration = config ?? throw new ArgumentNullException(nameof(XeroConfiguration));
            // MemoryCache.Default is shared by the whole process, so every instance of this
            // service sees the same cached tokens.
            _cache = MemoryCache.Default;
            _client = new XeroClient(config);
        }

        public async Task<IXeroToken> SignIn()
        {
            var loginUri = _client.BuildLoginUri();
            var loginMessageBox = LoginMessageBox.Create("Please complete log in on the browser.", "Xero Login");

            // Task.Run keeps the blocking waits in PerformLoginAsync off the UI thread, which
            // stays in the ShowDialog loop below until the dialog gets a result.
            var xeroLoginTask = Task.Run(() => loginMessageBox.PerformLoginAsync(_client, _configuration, loginUri, ResponseHtml));
            // Cancel comes from the dialog's Cancel button; on success PerformLoginAsync sets OK,
            // which ends ShowDialog so the task can be awaited.
            if (loginMessageBox.ShowDialog() == DialogResult.Cancel) 
            {
                // Destroy stops the listener, so the background login stops waiting for a
                // redirect.
                loginMessageBox.Destroy();
                throw new OperationCanceledException("Login was cancelled."); 
            }

            try
            {
                // Any login failure from the task is rethrown here, and the finally block releases
                // the listener and form on success and failure alike.
                return await xeroLoginTask;
            }
            finally { loginMessageBox.Destroy(); }
        }

        public async Task<IXeroToken> GetAccessTokenAsync(string refreshToken)
        {
            if (string.IsNullOrEmpty(refreshToken)) { throw new ArgumentException("Invalid refresh token. Attempt to log in to refresh credentials."); }

            // Lookups use the refresh token exactly as passed, while CacheAccessToken stores under
            // the new token's refresh token. Example: refreshing with R1 returns a token holding
            // R2, cached as AccessToken-R2; a later call with R2 hits the cache, but another call
            // with R1 refreshes again.
            var key = $"AccessToken-{refreshToken}";
            IXeroToken token;

            if (_cache.Contains(key))
            {
                Log.Verbose("Access token found in cache");
                // A cache hit rebuilds a token from only the cached access token and the given
                // refresh token; fields such as expiry are not filled from the cache.
                token = new XeroOAuth2Token
                {
                    AccessToken = (string)_cache.Get(key),
                    RefreshToken = refreshToken
                };
            }
            else
            {
                Log.Verbose("Access token not found in cache, getting new access token");
                token = await RefreshAccessTokenAsync(refreshToken);
                CacheAccessToken(token);
            }

            return token;
        }

        public string GetPreviousRefreshToken(string refreshToken)
        {
            if (string.IsNullOrEmpty(refreshToken)) 
            { 
                throw new ArgumentException("Invalid refresh token. Attempt to log in to refresh credentials."); 
            }

            // Maps a newer refresh token to the one it replaced; CachePreviousRefreshToken writes
            // the entry and keeps it for 30 minutes.
            var key = $"RefreshToken-{refreshToken}";

            if (_cache.Contains(key))
            {
                Log.Verbose("Previous refresh token found in cache");
                return (string)_cache.Get(key);
            }
            else 
            { 
                Log.Verbose("Previous refresh token not found in cache");
                throw new Exception("Unable to retrieve previous refresh token from cache.");
            }
        }

        public Guid GetXeroUserIdFromToken(IXeroToken token)
        {
            // The access token is decoded as a JWT to read its claims; only the first xero_userid
            // claim is checked, and it must parse as a Guid.
            var jwtToken = new JwtSecurityToken(token.AccessToken);
            var claim = jwtToken.Claims.FirstOrDefault(c => c.Type == XeroUserClaim);
            if (claim != null && Guid.TryParse(claim.Value, out var userId))
            {
                Log.Information("Found User Id {XeroUserId} on Xero token", userId);
                return userId;
            }

            throw new Exception("Unable to retrieve Xero UserId from token");
        }

        private async Task<IXeroToken> RefreshAccessTokenAsync(string refreshToken)
        {
            // Surrounding double quotes are stripped, so "R1" becomes R1 before it is sent or used
            // as a cache key.
            refreshToken = refreshToken.Trim('\"');

            try
            {
                var xeroToken = new XeroOAuth2Token()
                {
                    RefreshToken = refreshToken
                };

                IXeroToken newToken;

                try
                {
                    newToken = await _client.RefreshAccessTokenAsync(xeroToken);
                }
                catch (Exception ex)
                {
                    // The token this one replaced is looked up in the cache and tried once; if
                    // none is cached or the retry fails, the outer catch wraps the error.
                    Log.Error(ex, "Failed to refresh access token, attempting with previous refresh token.");
                    var previousRefreshToken = GetPreviousRefreshToken(refreshToken);

                    xeroToken = new XeroOAuth2Token()
                    {
                        RefreshToken = previousRefreshToken
                    };
                    newToken = await _client.RefreshAccessTokenAsync(xeroToken);
                }

                // Records that the newly issued refresh token replaced the trimmed token passed
                // in, so a later failure with the new token can fall back to it.
                CachePreviousRefreshToken(newToken, refreshToken);

                return newToken;
            }
            catch (Exception ex)
            {
                // Every failure, including a missing previous token, surfaces as one exception
                // with the cause in InnerException.
                throw new Exception("Failed to refresh access token.", ex);
            }
        }

        private void CacheAccessToken(IXeroToken xeroToken)
        {
            var key = $"AccessToken-{xeroToken.RefreshToken}";

            // The entry expires with the access token at ExpiresAtUtc; MemoryCache.Add keeps any
            // existing entry under the same key and returns false instead of replacing it.
            _cache.Add(key, xeroToken.AccessToken, xeroToken.ExpiresAtUtc);
            Log.Verbose("Saving access token to cache, {XeroExpiry}", xeroToken.ExpiresAtUtc);
        }

        private void CachePreviousRefreshToken(IXeroToken xeroToken, string previousRefreshToken)
        {
            var key = $"RefreshToken-{xeroToken.RefreshToken}";
            // Previous refresh tokens stay available as a fallback for 30 minutes after the
            // refresh.
            var expiry = DateTimeOffset.UtcNow.AddMinutes(30);

            _cache.Add(key, previousRefreshToken, expiry);
            Log.Verbose("Saving previous refresh token to cache, {XeroExpiry}", expiry);
        }

        #region PROPERTIES
        /// <summary>
        /// Format string for the browser reply: LoginMessageBox fills {0} with the success or error
        /// message, and the CSS braces are doubled so string.Format outputs them as single braces.
        /// </summary>
        private const string ResponseHtml = @"<!doctype html>
                <html>
                    <head>
                        <style>
                            .center {{
                                padding-top: 3rem;
                                text-align: center;
                                margin: 0 auto;
                            }}
                            .spacer-md {{
                                height: 1.5rem;
                            }}
                            body {{
                                font-family: ""Open Sans"", sans-serif;
                                font-size: 0.9rem;
                                line-height: 1.5;
                                font-weight: 400;
                                color: #212529;
                            }}
                        </style>
                    </head>
                    <body>
                        <div class=""center"">
                            <img src = ""https://assets.example/assets/header-logo-001.png"" width=""160"">
                            <div class=""spacer-md""></div>
                            <p>
                                <b>{0}</b>
                            </p>
                            <div class=""spacer-md""></div>
                            <p> Please close this tab and return to the application </p>
                        </div>
                    </body>
                </html>";

        /// <summary>
        /// Claim type that GetXeroUserIdFromToken reads from the access token.
        /// </summary>
        private const string XeroUserClaim = "xero_userid";

        #endregion PROPERTIES
    }
}
