/*
 * One employee's code, name and start date from 'Emp'-prefixed keys, with Category filled from the
 * same row. An absent DateStarted leaves DateTime.MinValue.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using System;
    using Newtonsoft.Json;

    public class Employee
    {
        public EmployeeCategory Category { get; set; }

        [JsonProperty("EmpCode")]
        public string Code { get; set; }

        [JsonProperty("EmpName")]
        public string Name { get; set; }

        [JsonProperty("EmpDateStarted")]
        public DateTime DateStarted { get; set; }
    }
}
