using System.Security.Cryptography;
using System.Text;

namespace IxsaLia.Core.Helpers
{
    public static class StringExtensions
    {
        /// <summary>
        /// Hides personal data before it is reported: the SHA-256 hex of the lower-cased text, the
        /// same for the same text and not reversible. Null or empty gives an empty string.
        /// </summary>
        public static string Obfuscate(this string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(value.ToLowerInvariant()));
                var sb = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
