namespace IxsaLia.DataSync.Extensibility.Models.UsageEvents
{
    /// <summary>
    /// Where a usage event comes from.
    /// </summary>
    public enum SyncSource
    {
        Local
    }
}
