/*
 * One task row: the converter fills ServiceLine, Client and Task from the same keys, which their
 * prefixes tell apart.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Infos
{
    using System;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class TaskInfo
    {
        public ServiceLine ServiceLine { get; set; }

        public Client Client { get; set; }

        public Task Task { get; set; }

        public DateTime? LastUpdated { get; set; }
    }
}
