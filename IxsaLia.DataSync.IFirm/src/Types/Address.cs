/*
 * Gives an address the shape handed to the mapping script. It repeats AddressDto and
 * AddressItemsDto in Pascal case, with Items holding the addressee, three lines, city, state,
 * postcode and country code.
 */
namespace IxsaLia.DataSync.IFirm.Types
{
    public class Address
    {
        public string Name { get; set; }
        public string Format { get; set; }
        public string AddressKind { get; set; }
        public Items Items { get; set; }
    }

    public class Items
    {
        public string Addressee { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string PostCode { get; set; }
        public string State { get; set; }
    }
}
