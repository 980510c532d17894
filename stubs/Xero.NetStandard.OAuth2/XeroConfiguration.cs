// Stand-in for Xero.NetStandard.OAuth2's configuration: the settings the sign-in uses.
using System;

namespace Xero.NetStandard.OAuth2.Config
{
    public class XeroConfiguration
    {
        public string AppName { get; set; }
        public Uri CallbackUri { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Scope { get; set; }
        public string State { get; set; }
    }
}
