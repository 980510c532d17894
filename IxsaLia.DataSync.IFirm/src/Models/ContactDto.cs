/*
 * Describes one iFirm contact as the contact read returns it inside GetContactDto, with property
 * names spelled like the JSON keys. Identifiers and communications are nested objects, and
 * addresses is a sequence of AddressDto.
 */
using System;
using System.Collections.Generic;

namespace IxsaLia.DataSync.iFirm.Models
{
    /// <summary>A client record as the service's JSON names it.</summary>
    public class ContactDto
    {
        /// <summary>
        /// This is the same id a search hit carries in ContactIdDto.Id. GetContactById and
        /// GetContactGroupByContactId put it into their paths.
        /// </summary>
        public int id { get; set; }
        public string clientCode { get; set; }
        public int entityType { get; set; }
        public string title { get; set; }
        public string salutation { get; set; }
        public string name { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string mailingName { get; set; }
        public string sex { get; set; }
        public string birthCountryCode { get; set; }
        /// <summary>
        /// clientFrom and clientUntil are kept as raw text, unlike lastChangedUtc, so their format
        /// is not checked while reading.
        /// </summary>
        public string clientFrom { get; set; }
        public string clientUntil { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so a reply without the key leaves default(DateTime)
        /// rather than null.
        /// </summary>
        public DateTime lastChangedUtc { get; set; }
        /// <summary>
        /// These are plain ints, so a missing key leaves 0. User pairs the same kind of id with a
        /// name.
        /// </summary>
        public int managerId { get; set; }
        public int partnerId { get; set; }
        /// <summary>
        /// The nested objects and the address list stay null when their keys are absent.
        /// </summary>
        public IdentifiersDto identifiers { get; set; }
        public CommunicationsDto communications { get; set; }
        public IEnumerable<AddressDto> addresses { get; set; }
    }

    public class IdentifiersDto
    {
        public string irdno { get; set; }
        public string companyno { get; set; }
        public string abn_division_number { get; set; }
        public string abn_no { get; set; }
        public string accountnumber { get; set; }
        public string accountname { get; set; }
        public string acc_no { get; set; }
        public string acn_no { get; set; }
        public string bpaycustomerrefno { get; set; }
        public string bsb { get; set; }
        public string businessregistrationnumber { get; set; }
        public string company_key { get; set; }
        /// <summary>
        /// Typed as object, so any JSON value is accepted here. A string or number is kept as a
        /// primitive, and an object or array is kept as a Newtonsoft JToken.
        /// </summary>
        public object crnumber { get; set; }
        public object ein { get; set; }
        public string ninumber { get; set; }
        public string pan { get; set; }
        public string payroll_id { get; set; }
        public string servicetaxnumber { get; set; }
        public object sfn_no { get; set; }
        public object ssn { get; set; }
        public object sstno { get; set; }
        public object tan { get; set; }
        public object taxfilenumber { get; set; }
        public object taxnumber { get; set; }
        public object taxreferencenumber { get; set; }
        public object tfn_division_number { get; set; }
        public object tfn_no { get; set; }
        public object tin { get; set; }
        public string trn_type_id { get; set; }
        public object tr_no { get; set; }
    }

    public class CommunicationsDto
    {
        public string workphone { get; set; }
        public string homephone { get; set; }
        public string fax { get; set; }
        public string cell { get; set; }
        public string email { get; set; }
        public string linkedin { get; set; }
        public string skype_id { get; set; }
        public string twitter_id { get; set; }
        public string web_address { get; set; }
    }
}
