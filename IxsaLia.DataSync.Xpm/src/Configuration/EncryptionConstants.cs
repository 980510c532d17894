/*
 * Holds a key string and an initialisation-vector string as public compile-time constants.
 */
namespace IxsaLia.DataSync.XeroPracticeManager.Configuration
{
    public static class EncryptionConstants
    {
        public const string EncryptionKey = "<encryption-key>";
        public const string InitialisationVector = "<initialisation-vector>";
    }
}
