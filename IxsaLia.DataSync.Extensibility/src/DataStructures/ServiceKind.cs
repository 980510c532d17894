namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    /// <summary>
    /// What a sync service sends; the name travels to the server as text.
    /// </summary>
    public enum ServiceKind
    {
        Contact,
        Job
    }
}
