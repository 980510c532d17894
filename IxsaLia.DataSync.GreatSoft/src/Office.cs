/*
 * Holds an office's code, description, addresses, contact details, bank code, company and
 * location. Each is a string from an 'Office'-prefixed key, so OfficeInfo and InvoiceInfo can fill
 * it from their flat rows.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class Office
    {
        [JsonProperty("OfficeCode")]
        public string Code { get; set; }

        [JsonProperty("OfficeDesc")]
        public string Desc { get; set; }

        /// <summary>
        /// PAddress and BussAdd are single address strings, not structured parts.
        /// </summary>
        [JsonProperty("OfficePAddress")]
        public string PAddress { get; set; }

        [JsonProperty("OfficeBussAdd")]
        public string BussAdd { get; set; }

        [JsonProperty("OfficeTel")]
        public string Tel { get; set; }

        [JsonProperty("OfficeFax")]
        public string Fax { get; set; }

        [JsonProperty("OfficeUrl")]
        public string Url { get; set; }

        [JsonProperty("OfficeEmail")]
        public string Email { get; set; }

        [JsonProperty("OfficeAltDesc")]
        public string AltDesc { get; set; }

        [JsonProperty("OfficeBankSwiftCode")]
        public string BankSwiftCode { get; set; }

        [JsonProperty("OfficeCompany")]
        public string Company { get; set; }

        [JsonProperty("OfficeLocation")]
        public string Location { get; set; }
    }
}
