/*
 * Holds one invoice row: the converter fills Client, Office, ServiceLine, Invoice and
 * LocalCurrency from the same flat keys. DueDate and PaidDate are nullable and stay null when
 * absent.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Infos
{
    using System;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class InvoiceInfo
    {
        public Client Client { get; set; }

        public Office Office { get; set; }

        public ServiceLine ServiceLine { get; set; }

        public Invoice Invoice { get; set; }

        public LocalCurrency LocalCurrency { get; set; }

        public Address Address { get; set; }

        /// <summary>
        /// The reflection pass skips arrays, so these come only from array values under matching
        /// keys; absent keys leave them null.
        /// </summary>
        public LineItem[] LineItems { get; set; }

        public Credit[] Credits { get; set; }

        public string BillerEmpCode { get; set; }

        public string Biller { get; set; }

        public DateTime? DueDate { get; set; }

        public DateTime? PaidDate { get; set; }

        public string InvoiceType { get; set; }
    }
}
