/*
 * Holds one client record as Json.NET reads it from, or writes it to, JSON whose keys are
 * lowercase names, each mapped to a PascalCase property by its JsonProperty attribute. The class
 * has no methods and no validation, so values arrive as the source sends them. Yes/no flags are
 * turned into bools by GalsaLiaBooleanConverter. Optional numbers use nullable ints so that a JSON
 * null stays null. Amounts, dates and the form year stay strings and are never parsed here.
 */
using IxsaLia.DataSync.Extensibility.Converters;
using Newtonsoft.Json;

namespace IxsaLia.DataSync.Extensibility.Models
{
    /// <summary>
    /// With OptIn, Json.NET maps only properties that carry JsonProperty, so a property added
    /// without that attribute is skipped both when reading and when writing.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class GalsaLiaClient
    {
        /// <summary>
        /// ClientId is a plain int: when the key is absent it keeps its default of 0, and a JSON
        /// null makes Json.NET throw instead of storing a value.
        /// </summary>
        [JsonProperty(propertyName: "clientid")]
        public int ClientId { get; set; }
        [JsonProperty(propertyName: "clientcode")]
        public string ClientCode { get; set; }
        [JsonProperty(propertyName: "salutation")]
        public string Salutation { get; set; }
        [JsonProperty(propertyName: "title")]
        public string Title { get; set; }
        [JsonProperty(propertyName: "firstnames")]
        public string FirstNames { get; set; }
        [JsonProperty(propertyName: "lastname")]
        public string LastName { get; set; }
        [JsonProperty(propertyName: "entityname")]
        public string EntityName { get; set; }
        [JsonProperty(propertyName: "address1")]
        public string Address1 { get; set; }
        [JsonProperty(propertyName: "address2")]
        public string Address2 { get; set; }
        [JsonProperty(propertyName: "address3")]
        public string Address3 { get; set; }
        [JsonProperty(propertyName: "address4")]
        public string Address4 { get; set; }
        [JsonProperty(propertyName: "address5")]
        public string Address5 { get; set; }
        [JsonProperty(propertyName: "phone")]
        public string Phone { get; set; }
        [JsonProperty(propertyName: "fax")]
        public string Fax { get; set; }
        [JsonProperty(propertyName: "mobile")]
        public string Mobile { get; set; }
        [JsonProperty(propertyName: "email")]
        public string Email { get; set; }
        [JsonProperty(propertyName: "sfn")]
        public string SFN { get; set; }
        /// <summary>
        /// The source sends yes/no flags in its own format rather than JSON booleans, so
        /// GalsaLiaBooleanConverter turns them into true or false; removing it would make
        /// deserialisation of this field fail or misread it.
        /// </summary>
        [JsonConverter(typeof(GalsaLiaBooleanConverter)), JsonProperty(propertyName: "isexternal")]
        public bool IsExternal { get; set; }
        /// <summary>
        /// TaxPayable and the three int? fields after it accept null or a missing key as null,
        /// which keeps "not sent" apart from a real 0.
        /// </summary>
        [JsonProperty(propertyName: "taxpayable")]
        public int? TaxPayable { get; set; }
        [JsonProperty(propertyName: "taxrefundable")]
        public int? TaxRefundable { get; set; }
        [JsonProperty(propertyName: "invoiceinc")]
        public int? InvoiceInc { get; set; }
        [JsonProperty(propertyName: "invoiceex")]
        public int? InvoiceEx { get; set; }
        /// <summary>
        /// Goes through the same converter as IsExternal; when the key is absent the property keeps
        /// its default of false.
        /// </summary>
        [JsonConverter(typeof(GalsaLiaBooleanConverter)), JsonProperty(propertyName: "isindividual")]
        public bool IsIndividual { get; set; }
        [JsonProperty(propertyName: "addressee")]
        public string Addressee { get; set; }
        [JsonProperty(propertyName: "groupname")]
        public string GroupName { get; set; }
        /// <summary>
        /// Also converted by GalsaLiaBooleanConverter; a record with no isactive key deserialises
        /// as false, not as active.
        /// </summary>
        [JsonConverter(typeof(GalsaLiaBooleanConverter)), JsonProperty(propertyName: "isactive")]
        public bool IsActive { get; set; }
        [JsonProperty(propertyName: "visibility")]
        public string Visibility { get; set; }
        [JsonProperty(propertyName: "ftpaddress")]
        public string FtpAddress { get; set; }
        [JsonProperty(propertyName: "partnerinitials")]
        public string PartnerInitials { get; set; }
        [JsonProperty(propertyName: "partnername")]
        public string PartnerName { get; set; }
        /// <summary>
        /// EstimatedValue and ActualValue are strings, so any text the source sends is accepted
        /// without number parsing, and callers must parse and check it themselves.
        /// </summary>
        [JsonProperty(propertyName: "estimatedvalue")]
        public string EstimatedValue { get; set; }
        [JsonProperty(propertyName: "actualvalue")]
        public string ActualValue { get; set; }
        [JsonProperty(propertyName: "formyear")]
        public string FormYear { get; set; }
        [JsonProperty(propertyName: "refundtype")]
        public string RefundType { get; set; }
        [JsonProperty(propertyName: "tfn")]
        public string TFN { get; set; }
        /// <summary>
        /// PaymentDate is a string rather than a DateTime, so its format is passed through
        /// unchanged and no date conversion can fail here.
        /// </summary>
        [JsonProperty(propertyName: "paymentdate")]
        public string PaymentDate { get; set; }
        /// <summary>
        /// The portal-enabled flag uses the same converter as the other bool fields.
        /// </summary>
        [JsonConverter(typeof(GalsaLiaBooleanConverter)), JsonProperty(propertyName: "clientportalenabled")]
        public bool ClientPortalEnabled { get; set; }
        /// <summary>
        /// The notification type, notification member and portal user id are int?, so a null from
        /// the source stays null instead of failing or turning into 0.
        /// </summary>
        [JsonProperty(propertyName: "clientportalnotificationtype")]
        public int? ClientPortalNotificationType { get; set; }
        [JsonProperty(propertyName: "clientportalnotificationmember")]
        public int? ClientPortalNotificationMember { get; set; }
        [JsonProperty(propertyName: "clientportaluserid")]
        public int? ClientPortalUserId { get; set; }
        /// <summary>
        /// The site id is a string, unlike the int portal user id above, so it is kept exactly as
        /// sent.
        /// </summary>
        [JsonProperty(propertyName: "clientportalsiteid")]
        public string ClientPortalSiteId { get; set; }
        [JsonProperty(propertyName: "clientportalnotificationemail")]
        public string ClientPortalNotificationEmail { get; set; }
        [JsonProperty(propertyName: "signatoryposition")]
        public string SignatoryPosition { get; set; }
        [JsonProperty(propertyName: "signatory")]
        public string Signatory { get; set; }
        [JsonProperty(propertyName: "taxaccount")]
        public string TaxAccount { get; set; }
        [JsonProperty(propertyName: "clientportalclientemail")]
        public string ClientPortalClientEmail { get; set; }
        [JsonProperty(propertyName: "abn")]
        public string ABN { get; set; }
        [JsonProperty(propertyName: "acn")]
        public string ACN { get; set; }
        [JsonProperty(propertyName: "managername")]
        public string ManagerName { get; set; }
        [JsonProperty(propertyName: "managerinitials")]
        public string ManagerInitials { get; set; }
        [JsonProperty(propertyName: "reviewername")]
        public string ReviewerName { get; set; }
        [JsonProperty(propertyName: "reviewerinitials")]
        public string ReviewerInitials { get; set; }
    }
}
