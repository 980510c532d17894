/*
 * Local currency code id, read from the 'LocalCurrCodeId' key.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class LocalCurrency
    {
        [JsonProperty("LocalCurrCodeId")]
        public string CodeId { get; set; }
    }
}
