/*
 * One credit entry of an invoice. Its scalars have no explicit keys and match by name, the
 * converter fills Tran from 'Tran'-prefixed keys, and absent amounts read 0.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class Credit
    {
        public Tran Tran { get; set; }

        public string HeaderId { get; set; }

        public string ItemId { get; set; }

        public string Status { get; set; }

        public decimal HeaderTotal { get; set; }

        public decimal Amount { get; set; }

        public string AppModule { get; set; }
    }
}
