/*
 * One invoice line item. When it is read directly, the converter fills Invoice and Line from the
 * item's own prefixed keys, and Qty, UnitPrice and TaxRate read 0 when absent.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class LineItem
    {
        public Invoice Invoice { get; set; }
        
        public Line Line { get; set; }

        public decimal Qty { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal TaxRate { get; set; }
    }
}
