/*
 * Holds a tenant identifier and a refresh token as settable properties.
 */
using System;

namespace IxsaLia.DataSync.Extensibility.Models
{
    public class AuthSettings
    {
        public Guid TenantID { get; set; }
        public string RefreshToken { get; set; }
    }
}
