/*
 * One office row: the converter fills Office from 'Office'-prefixed keys, and the two GL strings
 * match keys by name.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Infos
{
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class OfficeInfo
    {
        public Office Office { get; set; }

        public string GlPrefix { get; set; }

        public string GlLoanAccount { get; set; }
    }
}
