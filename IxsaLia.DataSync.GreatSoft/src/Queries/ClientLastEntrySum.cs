/*
 * Holds a client's latest entries of seven kinds, Ts, Ds, Fee, Rev, Inv, Rec and Crn, each with a
 * date, a reference and an amount. The converter fills Client from the same row.
 */
namespace IxsaLia.DataSync.GreatSoft.Models.Queries
{
    using System;
    using Converters;
    using Newtonsoft.Json;

    [JsonConverter(typeof(GreatSoftConverter))]
    public class ClientLastEntrySum
    {
        public Client Client { get; set; }

        public Bal Bal { get; set; }

        /// <summary>
        /// All these dates and amounts are nullable, so a kind with no entry keeps null rather than
        /// DateTime.MinValue or 0; check HasValue before use.
        /// </summary>
        public DateTime? LastTsDate { get; set; }

        public string TsRef { get; set; }

        public decimal? TsAmount { get; set; }

        public DateTime? LastDsDate { get; set; }

        public string DsRef { get; set; }

        public decimal? DsAmount { get; set; }

        public DateTime? LastFeeDate { get; set; }

        public string FeeRef { get; set; }

        public decimal? FeeAmount { get; set; }

        public DateTime? LastRevDate { get; set; }

        public string RevRef { get; set; }

        public decimal? RevAmount { get; set; }

        public DateTime? LastInvDate { get; set; }

        public string InvRef { get; set; }

        public decimal? InvAmount { get; set; }

        public DateTime? LastRecDate { get; set; }

        public string RecRef { get; set; }

        public decimal? RecAmount { get; set; }

        public DateTime? LastCrnDate { get; set; }

        public string CrnRef { get; set; }

        public decimal? CrnAmount { get; set; }
    }
}
