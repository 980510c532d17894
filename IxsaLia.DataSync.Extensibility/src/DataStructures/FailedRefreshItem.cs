/*
 * Holds a failed refresh's reason text together with its data.
 */
namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    public class FailedRefreshItem
    {
        public string Reason { get; set; }
        public string Data { get; set; }
    }
}
