using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IxsaLia.DataSync.Extensibility.Common
{
    /// <summary>
    /// AES-CBC with PKCS7 padding. The key and vector come as text of any length: the key is the
    /// SHA-256 of its UTF-8 bytes, the vector the MD5 of its. Cipher text is Base64. Null or empty
    /// input comes back unchanged.
    /// </summary>
    public static class AesEncryptionHelper
    {
        public static string Encrypt(string plainText, string key, string initialisationVector)
        {
            if (string.IsNullOrEmpty(plainText))
                return plainText;

            using (var aes = Create(key, initialisationVector))
            using (var encryptor = aes.CreateEncryptor())
            {
                var bytes = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public static string Decrypt(string cipherText, string key, string initialisationVector)
        {
            if (string.IsNullOrEmpty(cipherText))
                return cipherText;

            using (var aes = Create(key, initialisationVector))
            using (var decryptor = aes.CreateDecryptor())
            {
                var bytes = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private static Aes Create(string key, string initialisationVector)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (var sha = SHA256.Create())
            using (var md5 = MD5.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(initialisationVector));
            }
            return aes;
        }
    }
}
