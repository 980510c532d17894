/*
 * An employee's category code and description, read from 'EmpCat'-prefixed keys of the employee's
 * row.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class EmployeeCategory
    {
        [JsonProperty("EmpCatCode")]
        public string Code { get; set; }

        [JsonProperty("EmpCatDesc")]
        public string Desc { get; set; }
    }
}
