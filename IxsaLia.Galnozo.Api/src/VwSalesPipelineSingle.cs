namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    
    /// <summary>
    /// There are no comments for vwSalesPipelineSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("vwSalesPipelineSingle")]
    public class VwSalesPipelineSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<VwSalesPipeline>
    {
        /// <summary>
        /// Initialize a new VwSalesPipelineSingle object.
        /// </summary>
        public VwSalesPipelineSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwSalesPipelineSingle object.
        /// </summary>
        public VwSalesPipelineSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwSalesPipelineSingle object.
        /// </summary>
        public VwSalesPipelineSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<VwSalesPipeline> query) : 
                base(query)
        {
        }
    }
}
