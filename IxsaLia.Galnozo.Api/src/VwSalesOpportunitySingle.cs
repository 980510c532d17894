namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    
    /// <summary>
    /// There are no comments for vwSalesOpportunitySingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("vwSalesOpportunitySingle")]
    public class VwSalesOpportunitySingle : global::Microsoft.OData.Client.DataServiceQuerySingle<VwSalesOpportunity>
    {
        /// <summary>
        /// Initialize a new VwSalesOpportunitySingle object.
        /// </summary>
        public VwSalesOpportunitySingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwSalesOpportunitySingle object.
        /// </summary>
        public VwSalesOpportunitySingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwSalesOpportunitySingle object.
        /// </summary>
        public VwSalesOpportunitySingle(global::Microsoft.OData.Client.DataServiceQuerySingle<VwSalesOpportunity> query) : 
                base(query)
        {
        }
    }
}
