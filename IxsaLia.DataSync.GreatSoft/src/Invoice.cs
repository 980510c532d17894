/*
 * Holds invoice header fields read from 'Inv'-prefixed keys of a flat row, so InvoiceInfo and
 * LineItem can each carry one filled from their own rows.
 */
namespace IxsaLia.DataSync.GreatSoft.Models
{
    using System;
    using Newtonsoft.Json;

    public class Invoice
    {
        [JsonProperty("InvId")]
        public string Id { get; set; }

        [JsonProperty("InvCurrCodeId")]
        public string CurrCodeId { get; set; }

        [JsonProperty("InvNumber")]
        public string Number { get; set; }

        /// <summary>
        /// Both dates are nullable and stay null when absent.
        /// </summary>
        [JsonProperty("InvDate")]
        public DateTime? Date { get; set; }

        [JsonProperty("InvLastUpdated")]
        public DateTime? LastUpdated { get; set; }

        [JsonProperty("InvAddress")]
        public string Address { get; set; }

        /// <summary>
        /// The five money fields are non-nullable decimals, so an absent key reads 0 and cannot be
        /// told apart from a zero amount.
        /// </summary>
        [JsonProperty("InvAmount")]
        public decimal Amount { get; set; }

        [JsonProperty("InvVatAmount")]
        public decimal VatAmount { get; set; }

        [JsonProperty("InvTotal")]
        public decimal Total { get; set; }

        [JsonProperty("InvUnPaid")]
        public decimal UnPaid { get; set; }

        [JsonProperty("InvCreditsPending")]
        public decimal CreditsPending { get; set; }

        [JsonProperty("InvDetId")]
        public string DetId { get; set; }

        [JsonProperty("InvNarr")]
        public string Narr { get; set; }
    }
}
