/*
 * A service line's code and description from 'ServLine'-prefixed keys of a flat row.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class ServiceLine
    {
        [JsonProperty("ServLineCode")]
        public string Code { get; set; }

        [JsonProperty("ServLineDesc")]
        public string Desc { get; set; }
    }
}
