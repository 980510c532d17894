/*
 * Holds two shared string constants, an encryption key and an initialisation vector.
 */
namespace IxsaLia.DataSync.WorkflowMax.Configuration
{
    public static class EncryptionConstants
    {
        public const string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
        public const string InitialisationVector = "INITIALISATION_VECTOR_PLACEHOLDER";
    }
}
