namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// Class to represent the Loan single value
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("LoanSingle")]
    public partial class LoanSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Loan>
    {
        /// <summary>
        /// Initialize a new LoanSingle object.
        /// </summary>
        public LoanSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
                 : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new LoanSingle object.
        /// </summary>
        public LoanSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
                 : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new LoanSingle object.
        /// </summary>
        public LoanSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.Loan> query)
                 : 
                base(query)
        {
        }
    }
    /// <summary>
    /// Class to represent the vwLoanLatest single value
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("vwLoanLatestSingle")]
    public partial class VwLoanLatestSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwLoanLatest>
    {
        /// <summary>
        /// Initialize a new VwLoanLatestSingle object.
        /// </summary>
        public VwLoanLatestSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
                 : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwLoanLatestSingle object.
        /// </summary>
        public VwLoanLatestSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
                 : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwLoanLatestSingle object.
        /// </summary>
        public VwLoanLatestSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwLoanLatest> query)
                 : 
                base(query)
        {
        }
    }
}
