/*
 * Holds one contact record with its identity, name parts, phone and address fields, mailshot
 * flags, audit dates and nullable links to other records. It also carries three collections of
 * related records. The constructor starts every collection empty, so nothing has to be loaded or
 * assigned before code adds to or walks those links.
 */
using System;
using System.Collections.Generic;

namespace IxsaLia.DataSync.MYOBAE.Models
{
    public class Contact
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so a new Contact can be enumerated or added
        /// to without a null check. Adding the same object twice keeps a single entry.
        /// </summary>
        public Contact()
        {
            ClientSuppliers = new HashSet<ClientSupplier>();
            ClientSuppliers1 = new HashSet<ClientSupplier>();
            ExtraContacts = new HashSet<ExtraContact>();
        }

        public int ContactID { get; set; }
        public int ContactTypeID { get; set; }
        public string Pref { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Mobile { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Town { get; set; }
        public string County { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string EMail { get; set; }
        public string Notes { get; set; }
        public bool MasterMailshot { get; set; }
        public bool CurrentMailshot { get; set; }
        public string Salutation { get; set; }
        public string CDSCode { get; set; }
        /// <summary>
        /// Nullable members such as CreatedBy and DateCreated may be unset, so readers must handle
        /// null. Non-nullable ints and bools read as 0 and false on a new instance until assigned.
        /// </summary>
        public int? CreatedBy { get; set; }
        public DateTime? DateCreated { get; set; }
        public string Mname { get; set; }
        public string Suff { get; set; }
        public string Sex { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string BirthPlace { get; set; }
        public DateTime? ContactLastModified { get; set; }
        public int? DepartmentId { get; set; }
        public int? OfficeId { get; set; }
        public string RespNotes { get; set; }
        public DateTime? DateOfDeath { get; set; }
        public int ExternalUse { get; set; }
        public short? CompanyId { get; set; }
        public string MailingName { get; set; }
        public string Initials { get; set; }
        public Guid RowGuid { get; set; }
        public string NINumber { get; set; }
        public string UTR { get; set; }
        public string PPSN { get; set; }
        public bool RestrictedClientTeamAccess { get; set; }
        public string LNameFName { get; set; }
        public string Addressee { get; set; }
        public int? FamilyGroupID { get; set; }

        public virtual ICollection<ClientSupplier> ClientSuppliers { get; set; }
        /// <summary>
        /// This is a second ClientSupplier collection, kept apart from ClientSuppliers and also
        /// started empty by the constructor.
        /// </summary>
        public virtual ICollection<ClientSupplier> ClientSuppliers1 { get; set; }
        /// <summary>
        /// Each ExtraContact here pairs this contact with one ExtraValue through ContactID and
        /// ExtraValueID.
        /// </summary>
        public virtual ICollection<ExtraContact> ExtraContacts { get; set; }
    }
}
