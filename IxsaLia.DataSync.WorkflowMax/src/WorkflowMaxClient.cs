/*
 * Defines the XML shapes XmlSerializer uses for a WorkflowMax client record and its nested parts.
 * WorkflowMaxClient maps a Client element whose nested person, account type, note, group, contact
 * and relationship values come from child elements or wrapped lists. The small classes after it
 * hold those nested values. Alongside the nested objects the client carries flat single-value
 * properties, which the serializer treats as separate elements with their own names.
 */
namespace IxsaLia.DataSync.WorkflowMax
{
    using System;
    using IxsaLia.DataSync.Extensibility.DataStructures;
    using System.Xml.Serialization;
    using IxsaLia.DataSync.XeroPracticeManager;

    /// <summary>
    /// IsNullable = true makes a null client serialize as a Client element marked xsi:nil="true".
    /// </summary>
    [XmlRoot(ElementName = "Client", IsNullable = true)]
    public class WorkflowMaxClient : ObjectWithProperties
    {
        /// <summary>
        /// Nullable, so an absent ID element leaves null instead of 0; WorkflowMaxPerson.ID, by
        /// contrast, falls back to 0.
        /// </summary>
        public int? ID { get; set; }
        public string UUID { get; set; }
        public string ClientCode { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string PostalAddress { get; set; }
        public string PostalCity { get; set; }
        public string PostalRegion { get; set; }
        public string PostalPostCode { get; set; }
        public string PostalCountry { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string ReferralSource { get; set; }
        public string ExportCode { get; set; }
        /// <summary>
        /// These flags are plain strings, so deserialization stores whatever text arrives and never
        /// fails on a non-boolean value; callers must interpret it.
        /// </summary>
        public string IsProspect { get; set; }
        public string IsArchived { get; set; }
        public string IsDeleted { get; set; }
        /// <summary>
        /// IsNullable = true means a null manager is written as an element carrying xsi:nil rather
        /// than left out, and such an element reads back as null.
        /// </summary>
        [XmlElement("AccountManager", IsNullable = true)]
        public WorkflowMaxPerson AccountManager { get; set; }
        /// <summary>
        /// The XML element is named Type, not AccountType; changing this name changes which element
        /// is read.
        /// </summary>
        [XmlElement(ElementName = "Type")]
        public WorkflowMaxAccountType AccountType { get; set; }
        /// <summary>
        /// Expects a Contacts wrapper element holding Contact children; an absent wrapper leaves
        /// the array null, while an empty one gives an empty array.
        /// </summary>
        [XmlArrayItem("Contact", typeof(XpmContact))]
        public XpmContact[] Contacts { get; set; }
        [XmlArrayItem("Note", typeof(WorkflowMaxNote))]
        public WorkflowMaxNote[] Notes { get; set; }
        [XmlElement("JobManager", IsNullable = true)]
        public WorkflowMaxPerson JobManager { get; set; }
        public string TaxNumber { get; set; }
        public string CompanyNumber { get; set; }
        public string BusinessNumber { get; set; }
        public string BusinessStructure { get; set; }
        public string BalanceMonth { get; set; }
        public string PrepareGST { get; set; }
        public string GSTRegistered { get; set; }
        public string GSTPeriod { get; set; }
        public string GSTBasis { get; set; }
        public string ProvisionalTaxBasis { get; set; }
        public string ProvisionalTaxRatio { get; set; }
        public string SignedTaxAuthority { get; set; }
        public string TaxAgent { get; set; }
        public string AgencyStatus { get; set; }
        public string ReturnType { get; set; }
        public string PrepareActivityStatement { get; set; }
        public string PrepareTaxReturn { get; set; }
        [XmlArrayItem("Group", typeof(WorkflowMaxGroup))]
        public WorkflowMaxGroup[] Groups { get; set; }

        /// <summary>
        /// These flat fields sit beside the nested objects above. As plain public properties,
        /// XmlSerializer reads and writes them as elements with their own names, separate from the
        /// nested values.
        /// </summary>
        public int? AccountManagerID { get; set; }
        public string AccountManagerName { get; set; }
        public int? JobManagerID { get; set; }
        public string JobManagerName { get; set; }
        public string AccountTypeName { get; set; }
        /// <summary>
        /// Non-nullable, so when the element is missing this stays 0 and cannot be told apart from
        /// a real zero markup.
        /// </summary>
        public decimal AccountTypeCostMarkup { get; set; }
        public string AccountTypePaymentTerm { get; set; }
        public int? AccountTypePaymentDay { get; set; }
        public int? ContactsID { get; set; }
        public string ContactsName { get; set; }
        public string ContactsSalutation { get; set; }
        public string ContactsAddressee { get; set; }
        public string ContactsMobile { get; set; }
        public string ContactsEmail { get; set; }
        public string ContactsPhone { get; set; }
        public string ContactsPosition { get; set; }
        public string ContactsIsPrimary { get; set; }
        public string NotesTitle { get; set; }
        public string NotesText { get; set; }
        public string NotesFolder { get; set; }
        /// <summary>
        /// DateTime rather than DateTime?, so a missing element leaves DateTime.MinValue.
        /// </summary>
        public DateTime NotesDate { get; set; }
        public string NotesCreatedBy { get; set; }
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public string DateOfBirth { get; set; }
        /// <summary>
        /// With no attribute this maps to a BillingClient element holding the ID and Name children
        /// of WorkflowMaxPerson.
        /// </summary>
        public WorkflowMaxPerson BillingClient { get; set; }
        public string OtherName { get; set; }
        [XmlArrayItem("Relationship", typeof(XpmRelationship))]
        public XpmRelationship[] Relationships { get; set; }
    }

    /// <summary>
    /// Shared shape for the manager and billing references: ID and Name child elements, with ID
    /// left at 0 when absent.
    /// </summary>
    public class WorkflowMaxPerson
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class WorkflowMaxGroup
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class WorkflowMaxStaff
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Read from the client's Type element; PaymentDay is a plain int, unlike the nullable flat
    /// AccountTypePaymentDay.
    /// </summary>
    public class WorkflowMaxAccountType
    {
        public string Name { get; set; }
        public decimal CostMarkup { get; set; }
        public string PaymentTerm { get; set; }
        public int PaymentDay { get; set; }
    }

    /// <summary>
    /// One entry of the client's Notes wrapper list, read from a Note element.
    /// </summary>
    public class WorkflowMaxNote
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Folder { get; set; }
        public DateTime Date { get; set; }
        public string CreatedBy { get; set; }
    }
}
