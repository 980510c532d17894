/*
 * Turns a Xero SDK tenant into the local XeroTenant model, storing its identifier as a string.
 */
using Xero.NetStandard.OAuth2.Models;
using IxsaLia.DataSync.Extensibility.Models;

namespace IxsaLia.DataSync.Extensibility.Extensions
{
    public static class TenantExtensions
    {
        public static XeroTenant ToModel(this Tenant tenant)
        {
            return new XeroTenant()
            {
                TenantId = tenant.TenantId.ToString(),
                TenantName = tenant.TenantName
            };
        }
    }
}
