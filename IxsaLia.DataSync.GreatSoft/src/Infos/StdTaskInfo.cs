/*
 * One standard-task row: the converter fills ServiceLine and StdTask from the same flat keys, and
 * both dates are nullable.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Infos
{
    using System;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class StdTaskInfo
    {
        public ServiceLine ServiceLine { get; set; }

        public StdTask StdTask { get; set; }

        public DateTime? DateStart { get; set; }

        public DateTime? LastUpdated { get; set; }
    }
}
