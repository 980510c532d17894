/*
 * XmlSerializer shapes for an XPM client response. The Response root holds a Clients array. Each
 * XpmClient carries scalar fields, nested people, account type, contacts, notes, groups and
 * relationships, plus flat fields named after those nested parts. Most flags and dates stay as raw
 * strings, so any text the API returns deserializes without conversion.
 */
using System;
using IxsaLia.DataSync.Extensibility.DataStructures;
using System.Xml.Serialization;
using NullGuard;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    /// <summary>
    /// Maps the root &lt;Response&gt; element; Clients reads &lt;Clients&gt; with one
    /// &lt;Client&gt; child per entry and stays null if that element is absent.
    /// </summary>
    [XmlRoot("Response")]
    public class XpmClientResponse
    {
        public string Status { get; set; }

        [XmlArrayItem("Client", typeof (XpmClient))]
        public XpmClient[] Clients { get; set; }
    }

    /// <summary>
    /// One client record. Every reference-typed member may be null, and value-typed members such as
    /// GroupId keep their defaults when the XML omits them.
    /// </summary>
    public class XpmClient : ObjectWithProperties
    {
        /// <summary>
        /// Nullable, so a missing &lt;ID&gt; can be told apart from zero.
        /// </summary>
        [AllowNull]
        public int? ID { get; set; }

        [AllowNull]
        public string UUID { get; set; }

        [AllowNull]
        public string ClientCode { get; set; }

        [AllowNull]
        public string Name { get; set; }

        [AllowNull]
        public string Email { get; set; }

        /// <summary>
        /// Kept as text; no date parsing happens for this field.
        /// </summary>
        [AllowNull]
        public string DateOfBirth { get; set; }

        [AllowNull]
        public string Address { get; set; }

        [AllowNull]
        public string City { get; set; }

        [AllowNull]
        public string Region { get; set; }

        [AllowNull]
        public string PostCode { get; set; }

        [AllowNull]
        public string Country { get; set; }

        [AllowNull]
        public string PostalAddress { get; set; }

        [AllowNull]
        public string PostalCity { get; set; }

        [AllowNull]
        public string PostalRegion { get; set; }

        [AllowNull]
        public string PostalPostCode { get; set; }

        [AllowNull]
        public string PostalCountry { get; set; }

        [AllowNull]
        public string Phone { get; set; }

        [AllowNull]
        public string Fax { get; set; }

        [AllowNull]
        public string Website { get; set; }

        [AllowNull]
        public string ReferralSource { get; set; }

        [AllowNull]
        public string ExportCode { get; set; }

        /// <summary>
        /// Yes/no flags such as IsProspect, IsArchived and IsDeleted are strings, so callers must
        /// interpret the text themselves. A bool here would make XmlSerializer reject any text
        /// other than true, false, 1 or 0.
        /// </summary>
        [AllowNull]
        public string IsProspect { get; set; }

        /// <summary>
        /// IsNullable lets an AccountManager element marked xsi:nil come through as null.
        /// </summary>
        [AllowNull]
        [XmlElement("AccountManager", IsNullable = true)]
        public XpmPerson AccountManager { get; set; }

        [AllowNull]
        public string IsArchived { get; set; }

        [AllowNull]
        public string IsDeleted { get; set; }

        /// <summary>
        /// The XML element is &lt;Type&gt;, which is read into this property under a different
        /// name.
        /// </summary>
        [AllowNull]
        [XmlElement(ElementName = "Type")]
        public XpmAccountType AccountType { get; set; }

        /// <summary>
        /// Read from &lt;Contacts&gt; with &lt;Contact&gt; children; Notes, Groups and
        /// Relationships follow the same wrapper-and-item pattern.
        /// </summary>
        [AllowNull]
        [XmlArrayItem("Contact", typeof(XpmContact))]
        public XpmContact[] Contacts { get; set; }

        [AllowNull]
        [XmlArrayItem("Note", typeof(XpmNote))]
        public XpmNote[] Notes { get; set; }

        /// <summary>
        /// XpmPerson is reused for the billing client and both managers, so each carries only an ID
        /// and a name.
        /// </summary>
        [AllowNull]
        public XpmPerson BillingClient { get; set; }

        [AllowNull]
        [XmlElement("JobManager", IsNullable = true)]
        public XpmPerson JobManager { get; set; }

        [AllowNull]
        public string FirstName { get; set; }

        [AllowNull]
        public string LastName { get; set; }

        [AllowNull]
        public string OtherName { get; set; }

        [AllowNull]
        public string TaxNumber { get; set; }

        [AllowNull]
        public string CompanyNumber { get; set; }

        [AllowNull]
        public string BusinessNumber { get; set; }

        [AllowNull]
        public string BusinessStructure { get; set; }

        [AllowNull]
        public string BalanceMonth { get; set; }

        [AllowNull]
        public string PrepareGST { get; set; }

        [AllowNull]
        public string GSTRegistered { get; set; }

        [AllowNull]
        public string GSTPeriod { get; set; }

        [AllowNull]
        public string GSTBasis { get; set; }

        [AllowNull]
        public string ProvisionalTaxBasis { get; set; }

        [AllowNull]
        public string ProvisionalTaxRatio { get; set; }

        [AllowNull]
        public string SignedTaxAuthority { get; set; }

        [AllowNull]
        public string TaxAgent { get; set; }

        [AllowNull]
        public string AgencyStatus { get; set; }

        [AllowNull]
        public string ReturnType { get; set; }

        [AllowNull]
        public string PrepareActivityStatement { get; set; }

        [AllowNull]
        public string PrepareTaxReturn { get; set; }

        [AllowNull]
        [XmlArrayItem("Group", typeof(XpmGroup))]
        public XpmGroup[] Groups { get; set; }

        /// <summary>
        /// Flat counterparts of the nested manager, account-type, contact, note and group members.
        /// This class never copies values between the two forms, and XmlSerializer fills these only
        /// from elements with these exact names.
        /// </summary>
        public int? AccountManagerID { get; set; }
        [AllowNull] public string AccountManagerName { get; set; }

        public int? JobManagerID { get; set; }
        [AllowNull] public string JobManagerName { get; set; }

        [AllowNull] public string AccountTypeName { get; set; }
        /// <summary>
        /// These are value types, so absent elements leave zero here, unlike the nullable IDs
        /// nearby.
        /// </summary>
        public decimal AccountTypeCostMarkup { get; set; }
        [AllowNull] public string AccountTypePaymentTerm { get; set; }
        public int? AccountTypePaymentDay { get; set; }

        public int? ContactsID { get; set; }
        [AllowNull] public string ContactsName { get; set; }
        [AllowNull] public string ContactsSalutation { get; set; }
        [AllowNull] public string ContactsAddressee { get; set; }
        [AllowNull] public string ContactsMobile { get; set; }
        [AllowNull] public string ContactsEmail { get; set; }
        [AllowNull] public string ContactsPhone { get; set; }
        [AllowNull] public string ContactsPosition { get; set; }
        [AllowNull] public string ContactsIsPrimary { get; set; }

        [AllowNull] public string NotesTitle { get; set; }
        [AllowNull] public string NotesText { get; set; }
        [AllowNull] public string NotesFolder { get; set; }
        /// <summary>
        /// DateTime is a value type, so AllowNull has no effect: the value is never null and is
        /// DateTime.MinValue when absent.
        /// </summary>
        [AllowNull] public DateTime NotesDate { get; set; }
        [AllowNull] public string NotesCreatedBy { get; set; }

        public int GroupId { get; set; }
        [AllowNull] public string GroupName { get; set; }

        [AllowNull]
        [XmlArrayItem("Relationship", typeof(XpmRelationship))]
        public XpmRelationship[] Relationships { get; set; }
    }

    /// <summary>
    /// A minimal ID-and-name reference used for managers, billing clients and related clients.
    /// </summary>
    public class XpmPerson
    {
        public int ID { get; set; }
        [AllowNull] public string Name { get; set; }
    }

    public class XpmGroup
    {
        public int ID { get; set; }
        [AllowNull] public string Name { get; set; }
    }

    /// <summary>
    /// Same shape as XpmPerson; used for a job's assigned staff.
    /// </summary>
    public class XpmStaff
    {
        public int ID { get; set; }
        [AllowNull] public string Name { get; set; }
    }

    /// <summary>
    /// CostMarkup and PaymentDay are value types, so a missing element reads as zero rather than
    /// null.
    /// </summary>
    public class XpmAccountType
    {
        [AllowNull]
        public string Name { get; set; }

        public decimal CostMarkup { get; set; }

        [AllowNull]
        public string PaymentTerm { get; set; }

        public int PaymentDay { get; set; }
    }

    /// <summary>
    /// One client contact; IsPrimary stays a string like the other flags.
    /// </summary>
    public class XpmContact
    {
        public int ID { get; set; }

        [AllowNull]
        public string Name { get; set; }

        [AllowNull]
        public string Salutation { get; set; }

        [AllowNull]
        public string Addressee { get; set; }

        [AllowNull]
        public string Mobile { get; set; }

        [AllowNull]
        public string Email { get; set; }

        [AllowNull]
        public string Phone { get; set; }

        [AllowNull]
        public string Position { get; set; }

        [AllowNull]
        public string IsPrimary { get; set; }
    }

    public class XpmNote
    {
        [AllowNull]
        public string Title { get; set; }

        [AllowNull]
        public string Text { get; set; }

        [AllowNull]
        public string Folder { get; set; }

        /// <summary>
        /// XmlSerializer parses this as xs:dateTime, so text in any other form makes
        /// deserialization of the whole response fail.
        /// </summary>
        [AllowNull]
        public DateTime Date { get; set; }

        [AllowNull]
        public string CreatedBy { get; set; }
    }
}
