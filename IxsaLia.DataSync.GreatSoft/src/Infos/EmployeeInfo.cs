/*
 * One employee row: the converter fills Employee, then its Category, two levels deep, from the
 * same keys.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Infos
{
    using System;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class EmployeeInfo
    {
        public Employee Employee { get; set; }

        public DateTime LastUpdated { get; set; }
    }
}
