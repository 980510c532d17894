/*
 * One invoice line's number and amounts from 'Line'-prefixed keys. Number is nullable, while the
 * decimal amounts read 0 when absent.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class Line
    {
        [JsonProperty("LineNumber")]
        public int? Number { get; set; }

        [JsonProperty("LineAmount")]
        public decimal Amount { get; set; }

        [JsonProperty("LineVatAmount")]
        public decimal VatAmount { get; set; }

        [JsonProperty("LineTotal")]
        public decimal Total { get; set; }
    }
}
