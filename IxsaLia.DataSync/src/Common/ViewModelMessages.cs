/*
 * Names message kinds: navigation, settings and mapping loads, status, progress.
 */
namespace IxsaLia.DataSync.Common
{
    public enum ViewModelMessages
    {
        Navigate,
        LoadSettings,
        LoadFieldMappings,
        UpdateStatus,
        ProgressUpdate
    }
}
