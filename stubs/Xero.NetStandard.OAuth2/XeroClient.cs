// Plain stand-in for Xero's sign-in client (Xero.NetStandard.OAuth2), which is not served here.
// It makes no network call: it builds the login URI from the configuration and mints tokens
// locally as unsigned JWTs carrying the xero_userid claim. The refresh tokens it issued are
// remembered process-wide, so an unknown one fails to refresh as the real service's would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Config;
using Xero.NetStandard.OAuth2.Models;
using Xero.NetStandard.OAuth2.Token;

namespace Xero.NetStandard.OAuth2.Client
{
    public class XeroClient
    {
        private const string AuthorizeUrl = "https://login.xero.com/identity/connect/authorize";
        private static readonly TimeSpan TokenLifetime = TimeSpan.FromMinutes(30);

        // Refresh token -> the Xero user it was issued to.
        private static readonly ConcurrentDictionary<string, Guid> IssuedRefreshTokens = new ConcurrentDictionary<string, Guid>();

        private readonly XeroConfiguration _configuration;

        public XeroClient(XeroConfiguration configuration)
        {
            _configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        public string BuildLoginUri()
        {
            var query = new[]
            {
                "response_type=code",
                "client_id=" + Uri.EscapeDataString(_configuration.ClientId ?? string.Empty),
                "redirect_uri=" + Uri.EscapeDataString(_configuration.CallbackUri?.ToString() ?? string.Empty),
                "scope=" + Uri.EscapeDataString(_configuration.Scope ?? string.Empty),
                "state=" + Uri.EscapeDataString(_configuration.State ?? string.Empty)
            };
            return AuthorizeUrl + "?" + string.Join("&", query);
        }

        public Task<IXeroToken> RequestAccessTokenAsync(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                throw new ArgumentException("An authorisation code is required.", nameof(code));
            }
            // The code is only checked for being non-blank and is otherwise ignored: each sign-in
            // mints a token for a new random user, whereas Xero's client exchanges the code at
            // Xero's token endpoint.
            return Task.FromResult(Mint(Guid.NewGuid()));
        }

        public Task<IXeroToken> RefreshAccessTokenAsync(IXeroToken token)
        {
            var refreshToken = token?.RefreshToken;
            if (string.IsNullOrEmpty(refreshToken) || !IssuedRefreshTokens.TryGetValue(refreshToken, out var userId))
            {
                throw new InvalidOperationException("invalid_grant: unknown refresh token.");
            }
            return Task.FromResult(Mint(userId));
        }

        private IXeroToken Mint(Guid userId)
        {
            var expires = DateTime.UtcNow.Add(TokenLifetime);
            var jwt = new JwtSecurityToken(
                issuer: "https://identity.xero.com",
                audience: _configuration.ClientId,
                claims: new[] { new Claim("xero_userid", userId.ToString()) },
                expires: expires);
            var refreshToken = Guid.NewGuid().ToString("N");
            IssuedRefreshTokens[refreshToken] = userId;

            return new XeroOAuth2Token
            {
                AccessToken = new JwtSecurityTokenHandler().WriteToken(jwt),
                RefreshToken = refreshToken,
                ExpiresAtUtc = expires,
                Tenants = TenantsForScope(_configuration.Scope)
            };
        }

        private static List<Tenant> TenantsForScope(string scope)
        {
            var words = (scope ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var types = new List<string>();
            if (words.Any(w => w.StartsWith("practicemanager", StringComparison.OrdinalIgnoreCase))) types.Add("PRACTICEMANAGER");
            if (words.Any(w => w.StartsWith("workflowmax", StringComparison.OrdinalIgnoreCase))) types.Add("WORKFLOWMAX");
            return types.Select(t => new Tenant { TenantId = Guid.NewGuid(), TenantName = t + " organisation", TenantType = t }).ToList();
        }
    }
}
