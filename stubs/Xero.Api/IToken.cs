// Stand-in for Xero.Api's token interface: only the expiry IxsaLia.DataSync.XeroExtensions reads.
using System;

namespace Xero.Api.Infrastructure.Interfaces
{
    public interface IToken
    {
        DateTime? ExpiresAt { get; }
    }
}
