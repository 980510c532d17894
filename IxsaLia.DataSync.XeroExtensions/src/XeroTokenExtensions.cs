/*
 * Flags a Xero token whose expiry falls within fifteen minutes.
 */
using System;
using Xero.Api.Infrastructure.Interfaces;

namespace IxsaLia.DataSync.Xero.Extensions
{
    public static class XeroTokenExtensions
    {
        public static bool WillExpireSoon(this IToken token, DateTime utcNow)
        {
            if (token == null)
                throw new ArgumentNullException(nameof(token));

            // No ExpiresAt means false; an expiry of 10:10 against a utcNow of 10:00 is before
            // 10:15, so true.
            return token.ExpiresAt.HasValue && token.ExpiresAt.Value < utcNow.AddMinutes(15);
        }
    }
}
