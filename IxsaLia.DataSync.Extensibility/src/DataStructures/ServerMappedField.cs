using Newtonsoft.Json;

namespace IxsaLia.DataSync.Extensibility.DataStructures
{
    public class ServerMappedField
    {
        /// <summary>
        /// Stored under the key "GalsaLiaContactFieldName" to match MappedField's naming.
        /// </summary>
        [JsonProperty("GalsaLiaContactFieldName")]
        public string GalsaLiaFieldName { get; set; }

        public string ThirdPartyExpression { get; set; }
    }
}
