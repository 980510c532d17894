/*
 * Holds a downloaded iFirm client for the mapping script, built on ObjectWithProperties. It
 * repeats ContactDto's fields in Pascal case and adds the group name, the manager and partner
 * names, and the postal and physical addressees, none of which ContactDto has.
 */
using System;
using System.Collections.Generic;
using IxsaLia.DataSync.Extensibility.DataStructures;

namespace IxsaLia.DataSync.IFirm.Types
{
    /// <summary>
    /// A downloaded client as handed to the mapping script, which reads it as <c>i["Name"]</c>.
    /// </summary>
    public class Contact : ObjectWithProperties
    {
        public Contact()
        {
            // Addresses starts as an empty list, so the script can loop over it even when no
            // address was added.
            Addresses = new List<Address>();
        }

        public int Id { get; set; }
        public string ClientCode { get; set; }
        public int EntityType { get; set; }
        public string Title { get; set; }
        public string Salutation { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MailingName { get; set; }
        public string Sex { get; set; }
        public string BirthCountryCode { get; set; }
        public string GroupName { get; set; }
        public DateTime LastChangedUtc { get; set; }
        public int ManagerId { get; set; }
        public string ManagerName { get; set; }
        public int PartnerId { get; set; }
        public string PartnerName { get; set; }
        public string ClientFrom { get; set; }
        public string ClientUntil { get; set; }
        public string AddresseePostal { get; set; }
        public string AddresseePhysical { get; set; }
        /// <summary>
        /// Identifiers and Communications are not created here, so they stay null until assigned.
        /// </summary>
        public Identifiers Identifiers { get; set; }
        public Communications Communications { get; set; }
        public List<Address> Addresses { get; set; }
    }
}
