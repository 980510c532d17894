namespace IxsaLia.DataSync.GreatSoft.Models
{
    /// <summary>
    /// Nested in ClientLastEntrySum; no reply key of its own is read yet.
    /// </summary>
    public class Bal
    {
    }
}
