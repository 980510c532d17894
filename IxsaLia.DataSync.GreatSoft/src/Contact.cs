/*
 * Holds one contact's names, phone, fax, cell, e-mail and Desig value from 'Cont'-prefixed keys.
 * ContactByClientInfo gets it filled by GreatSoftConverter's reflection pass over the same flat
 * row, and the prefix keeps these keys apart from client keys.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using Newtonsoft.Json;

    public class Contact
    {
        [JsonProperty("ContFullName")]
        public string FullName { get; set; }

        [JsonProperty("ContFirstName")]
        public string FirstName { get; set; }

        [JsonProperty("ContSurname")]
        public string Surname { get; set; }

        [JsonProperty("ContTel")]
        public string Tel { get; set; }

        [JsonProperty("ContFax")]
        public string Fax { get; set; }

        [JsonProperty("ContCell")]
        public string Cell { get; set; }

        [JsonProperty("ContEMail")]
        public string EMail { get; set; }

        [JsonProperty("ContDesig")]
        public string Desig { get; set; }
    }
}
