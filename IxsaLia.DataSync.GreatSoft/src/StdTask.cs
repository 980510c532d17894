/*
 * Standard task code, read from the 'StdTaskCode' key.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class StdTask
    {
        [JsonProperty("StdTaskCode")]
        public string Code { get; set; }
    }
}
