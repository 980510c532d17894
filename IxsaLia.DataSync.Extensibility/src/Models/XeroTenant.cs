/*
 * Stores a Xero tenant's identifier and name as plain strings.
 */
namespace IxsaLia.DataSync.Extensibility.Models
{
    public class XeroTenant
    {
        public string TenantId { get; set; }
        public string TenantName { get; set; }
    }
}
