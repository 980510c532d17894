/*
 * Holds four forms of a client name, full and initials, each with an Ns variant, read from
 * 'ClientName'-prefixed keys of the enclosing flat row.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class ClientName
    {
        [JsonProperty("ClientNameFull")]
        public string Full { get; set; }

        [JsonProperty("ClientNameFullNs")]
        public string FullNs { get; set; }

        [JsonProperty("ClientNameInitials")]
        public string Initials { get; set; }

        [JsonProperty("ClientNameInitialsNs")]
        public string InitialsNs { get; set; }
    }
}
