/*
 * Wraps the AES helper for encrypting and decrypting strings with a given key and initialisation
 * vector, logging any failure and rethrowing it.
 */
using IxsaLia.DataSync.Extensibility.Common;
using NullGuard;
using Serilog;
using System;

namespace IxsaLia.DataSync.Extensibility.Helpers
{
    public static class EncryptionHelper
    {
        public static string TryEncrypt(string stringToEncrypt, string encryptionKey, string initialisationVector)
        {
            // Null or empty input comes back unchanged, and the key and vector are never checked.
            if (string.IsNullOrEmpty(stringToEncrypt))
                return stringToEncrypt;

            try
            {
                return AesEncryptionHelper.Encrypt(stringToEncrypt, encryptionKey, initialisationVector);
            }
            catch (Exception e)
            {
                // Logs the failure, then throws a new general exception with the original as inner
                // exception; the message names a refresh token whatever the input was.
                Log.Error(e, "Failed to encrypt refresh token.");
                throw new Exception("Failed to encrypt refresh token.", e);
            }
        }

        public static string TryDecrypt(string stringToDecrypt, string encryptionKey, string initialisationVector)
        {
            // As when encrypting, null or empty text is returned as it is.
            if (string.IsNullOrEmpty(stringToDecrypt))
                return stringToDecrypt;

            try
            {
                return AesEncryptionHelper.Decrypt(stringToDecrypt, encryptionKey, initialisationVector);
            }
            catch (Exception e)
            {
                // Failures are handled as in TryEncrypt: logged, then rethrown wrapped with the
                // original as inner exception.
                Log.Error(e, "Failed to decrypt refresh token.");
                throw new Exception("Failed to decrypt refresh token.", e);
            }
        }
    }
}
