/*
 * Holds an iFirm address as its JSON arrives, with properties spelled exactly like the reply's
 * keys. The addressee, street lines, city, state, postcode and country code sit in the nested
 * items object.
 */
namespace IxsaLia.DataSync.iFirm.Models
{
    public class AddressDto
    {
        public string name { get; set; }
        public string format { get; set; }
        public string addressKind { get; set; }
        public AddressItemsDto items { get; set; }
    }

    public class AddressItemsDto
    {
        public string addressee { get; set; }
        public string city { get; set; }
        public string countryCode { get; set; }
        public string line1 { get; set; }
        public string line2 { get; set; }
        public string line3 { get; set; }
        public string postcode { get; set; }
        public string state { get; set; }
    }
}
