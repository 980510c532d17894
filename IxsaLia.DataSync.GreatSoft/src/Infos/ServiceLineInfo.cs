/*
 * One service-line row: the converter fills ServiceLine from 'ServLine' keys, and both dates stay
 * null when absent.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Infos
{
    using System;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class ServiceLineInfo
    {
        public ServiceLine ServiceLine { get; set; }

        public DateTime? DateStart { get; set; }

        public DateTime? LastUpdated { get; set; }
    }
}
