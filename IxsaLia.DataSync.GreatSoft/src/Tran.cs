/*
 * A transaction's type, reference and nullable date from 'Tran'-prefixed keys, filled inside
 * Credit by the converter.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using System;
    using Newtonsoft.Json;

    public class Tran
    {
        [JsonProperty("TranType")]
        public string Type { get; set; }

        [JsonProperty("TranRef")]
        public string Ref { get; set; }

        [JsonProperty("TranDate")]
        public DateTime? Date { get; set; }
    }
}
