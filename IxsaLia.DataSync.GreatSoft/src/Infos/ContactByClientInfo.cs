/*
 * Holds one contact-of-client row. GreatSoftConverter fills Client, ContactDescription and Contact
 * from the same flat keys, which their prefixes tell apart. The top-level pass fills eDocsDelivery
 * and the three bools, which read false when absent.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Infos
{
    using IxsaLia.DataSync.Extensibility.DataStructures;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class ContactByClientInfo : ObjectWithProperties
    {
        public Client Client { get; set; }

        public ContactDescription ContactDescription { get; set; }

        public Contact Contact { get; set; }

        [JsonProperty("eDocsDelivery")]
        public string EDocsDelivery { get; set; }

        public bool DisableEmail { get; set; }

        public bool Prospect { get; set; }

        public bool IsDebtorContact { get; set; }
    }
}
