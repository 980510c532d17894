/*
 * Holds a client's id, code, dates and OC flag, read from 'Client'-prefixed keys of a flat row;
 * GreatSoftConverter fills ClientName from those same keys.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using System;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class Client
    {
        public ClientName ClientName { get; set; }

        [JsonProperty("ClientId")]
        public string Id { get; set; }

        [JsonProperty("ClientCode")]
        public string Code { get; set; }

        /// <summary>
        /// Both dates are nullable, so an absent key leaves null rather than DateTime.MinValue.
        /// </summary>
        [JsonProperty("ClientDateOpen")]
        public DateTime? DateOpen { get; set; }

        [JsonProperty("ClientLastUpdated")]
        public DateTime? LastUpdated { get; set; }

        [JsonProperty("ClientOcFlag")]
        public bool? OcFlag { get; set; }
    }
}
