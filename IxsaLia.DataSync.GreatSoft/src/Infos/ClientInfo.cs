/*
 * Holds one client row with every field flat: keys match property names directly, and only EMail
 * is renamed. None of the properties declared here is a nested model, so GreatSoftConverter's
 * top-level pass fills them all. Value types never read as null: an absent date leaves
 * DateTime.MinValue, an absent bool false and an absent number 0. Such a default cannot be told
 * apart from a value that was actually sent.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Infos
{
    using System;
    using IxsaLia.DataSync.Extensibility.DataStructures;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class ClientInfo : ObjectWithProperties
    {
        /// <summary>
        /// Newtonsoft matches a key exactly first, then ignoring case, so a 'ClientId' key also
        /// fills this property.
        /// </summary>
        public string ClientID { get; set; }

        public string ClientCode { get; set; }

        public string TypeCode { get; set; }

        public string ClientSurname { get; set; }

        public string ClientNameFull { get; set; }
        
        public string ClientNameFullNS { get; set; }

        public string ClientNameInitials { get; set; }

        public string ClientNameInitialsNS { get; set; }

        public string ClientName { get; set; }

        public string ClientTitle { get; set; }

        public string ClientSalutation { get; set; }

        public string ClientShortName { get; set; }

        public string ClientFormerName { get; set; }

        public string OfficeCode { get; set; }

        public string OfficeDescription { get; set; }

        public string ClientPartner { get; set; }

        public string ClientPartnerName { get; set; }

        public string ClientManager { get; set; }

        public string ClientManagerName { get; set; }

        public string ClientIncharge { get; set; }

        public string ClientInChargeName { get; set; }

        public string GroupCode { get; set; }

        public string GroupDescription { get; set; }

        public string BillClient { get; set; }

        public string BusCatCode { get; set; }

        public string ClientRep { get; set; }

        public string ClientFileNumber { get; set; }

        /// <summary>
        /// Unlike Client.DateOpen, which is DateTime? and stays null, this non-nullable field reads
        /// DateTime.MinValue when the key is absent.
        /// </summary>
        public DateTime ClientDateOpen { get; set; }

        /// <summary>
        /// For the same reason, a test for whether a termination date exists must compare with
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime ClientDateTerminate { get; set; }

        public string ClientPrefLang { get; set; }

        public string ClientIDNumber { get; set; }

        public string ClientNationality { get; set; }

        /// <summary>
        /// An absent key reads false, the same as an explicit false.
        /// </summary>
        public bool ClientResident { get; set; }

        public DateTime ClientBirthDate { get; set; }

        public string ClientOccupation { get; set; }

        public string ClientTaxNumber { get; set; }

        public string ClientTaxVAT { get; set; }

        public string VatID { get; set; }

        /// <summary>
        /// Four address blocks follow, D, P, B and T. Each is a combined address string, then
        /// attention, four lines, town, region, post code and country, keyed by its letter prefix,
        /// for example 'DTown' or 'PPostCode'.
        /// </summary>
        public string ClientDAddress { get; set; }

        public string DAttention { get; set; }

        public string DAddress1 { get; set; }

        public string DAddress2 { get; set; }

        public string DAddress3 { get; set; }

        public string DAddress4 { get; set; }

        public string DTown { get; set; }

        public string DRegion { get; set; }

        public string DPostCode { get; set; }

        public string DCountry { get; set; }

        /// <summary>
        /// Second block, the same shape as the D block.
        /// </summary>
        public string ClientPAddress { get; set; }

        public string PAttention { get; set; }

        public string PAddress1 { get; set; }

        public string PAddress2 { get; set; }

        public string PAddress3 { get; set; }

        public string PAddress4 { get; set; }

        public string PTown { get; set; }

        public string PRegion { get; set; }

        public string PPostCode { get; set; }

        public string PCountry { get; set; }

        /// <summary>
        /// Third block, keyed 'BAddress1' and so on.
        /// </summary>
        public string ClientBAddress { get; set; }

        public string BAttention { get; set; }

        public string BAddress1 { get; set; }

        public string BAddress2 { get; set; }

        public string BAddress3 { get; set; }

        public string BAddress4 { get; set; }

        public string BTown { get; set; }

        public string BRegion { get; set; }

        public string BPostCode { get; set; }

        public string BCountry { get; set; }

        /// <summary>
        /// Fourth block, keyed with the 'T' prefix.
        /// </summary>
        public string ClientTAddress { get; set; }

        public string TAttention { get; set; }

        public string TAddress1 { get; set; }

        public string TAddress2 { get; set; }

        public string TAddress3 { get; set; }

        public string TAddress4 { get; set; }

        public string TTown { get; set; }

        public string TRegion { get; set; }

        public string TPostCode { get; set; }

        public string TCountry { get; set; }

        /// <summary>
        /// Flag properties here use bool, byte, int or string, so each must be mapped by its own
        /// type.
        /// </summary>
        public bool GroupAddFlag { get; set; }

        /// <summary>
        /// A byte holds 0 to 255, so a key carrying 300 cannot convert and the whole read fails.
        /// </summary>
        public byte ClientIntFlag { get; set; }

        public int CountryID { get; set; }

        public string CurrCodeID { get; set; }

        public string BankCode { get; set; }

        public string BankAccNumber { get; set; }

        public string RecCode { get; set; }

        public bool ClientSecFlag { get; set; }

        public bool ClientTaxFlag { get; set; }

        /// <summary>
        /// This is bool here but bool? in Client.OcFlag, so when the key is absent it reads false
        /// here and null there.
        /// </summary>
        public bool ClientOCFlag { get; set; }

        public bool Prospect { get; set; }

        public bool Creditor { get; set; }

        public string CreditorControl { get; set; }

        public string SupplierRef { get; set; }

        public string ClientSortFlag { get; set; }

        /// <summary>
        /// A whole number; an absent key reads 0.
        /// </summary>
        public int ClientCreditDays { get; set; }

        public string ClientTaxProvFlag { get; set; }

        public string TaxPayerType { get; set; }

        public bool TaxBillingStatus { get; set; }

        public bool TaxUpdateStatus { get; set; }

        public bool TaxExtensionOnly { get; set; }

        public bool TaxCalcProvTax { get; set; }

        public bool TaxUsePracticeOffice { get; set; }

        public bool TaxUseOffice { get; set; }

        public int TaxExtMonths { get; set; }

        public bool TaxDormantFlag { get; set; }

        public bool TaxRatingFlag { get; set; }

        public int ProvTaxDue { get; set; }

        public string ClientLastUser { get; set; }

        /// <summary>
        /// Non-nullable, unlike Client.LastUpdated, so an absent key gives DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime ClientLastUpdated { get; set; }

        public int SecBillingStatus { get; set; }

        public int TaxDeregFlag { get; set; }

        public int TaxDMTFlag { get; set; }

        /// <summary>
        /// A string, not a number, so the year text passes through unparsed.
        /// </summary>
        public string ClientStartTaxYear { get; set; }

        public int TaxAnnualFeeFlag { get; set; }

        public int SecARFlag { get; set; }

        public string TaxNumPaye { get; set; }

        public string TaxNumSDL { get; set; }

        public string TaxNumUIF { get; set; }

        public string TaxNumWCA { get; set; }

        /// <summary>
        /// The only property here with an explicit key, 'eMail'.
        /// </summary>
        [JsonProperty("eMail")]
        public string EMail { get; set; }

        public string ClientComments { get; set; }

        public string ClientTel { get; set; }

        public string ClientFax { get; set; }

        public string BankBranch { get; set; }

        public string BankAccType { get; set; }

        public string PassportNum { get; set; }

        public string PassportCountry { get; set; }

        public DateTime PassportExpiry { get; set; }

        public int DeregSecFlag { get; set; }

        public DateTime DeregAppDate { get; set; }

        public DateTime DeregFinalDate { get; set; }

        public string ClientURL { get; set; }

        public string ClientCommTypeID { get; set; }

        public string ClientCommAlias { get; set; }

        public string ClientTelRes { get; set; }

        public string ClientCell { get; set; }

        public string Gender { get; set; }

        public string MaritalStatus { get; set; }

        public DateTime MaritalDate { get; set; }

        public string SpouseClientID { get; set; }

        /// <summary>
        /// The only floating-point field here; an absent key reads 0.
        /// </summary>
        public double ClientDefaultDistance { get; set; }

        public DateTime ClientDateDeceased { get; set; }

        public string ClientRace { get; set; }
    }
}
