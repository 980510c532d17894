// Stand-in for Xero.NetStandard.OAuth2's token and tenant types.
using System;
using System.Collections.Generic;
using Xero.NetStandard.OAuth2.Models;

namespace Xero.NetStandard.OAuth2.Token
{
    public interface IXeroToken
    {
        string AccessToken { get; }
        string RefreshToken { get; }
        DateTime ExpiresAtUtc { get; }
        List<Tenant> Tenants { get; }
    }

    public class XeroOAuth2Token : IXeroToken
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTime ExpiresAtUtc { get; set; }
        public List<Tenant> Tenants { get; set; } = new List<Tenant>();
    }
}

namespace Xero.NetStandard.OAuth2.Models
{
    public class Tenant
    {
        public Guid TenantId { get; set; }
        public string TenantName { get; set; }
        public string TenantType { get; set; }
    }
}
