/*
 * Holds a contact's type, id and type description, read from 'Contact'-prefixed keys of the
 * enclosing flat row.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class ContactDescription
    {
        [JsonProperty("ContactType")]
        public string Type { get; set; }

        [JsonProperty("ContactId")]
        public string Id { get; set; }

        [JsonProperty("ContactTypeDesc")]
        public string TypeDesc { get; set; }
    }
}
