namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwSalesPipelineStageSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("vwSalesPipelineStageSingle")]
    public partial class VwSalesPipelineStageSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineStage>
    {
        /// <summary>
        /// Initialize a new VwSalesPipelineStageSingle object.
        /// </summary>
        public VwSalesPipelineStageSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwSalesPipelineStageSingle object.
        /// </summary>
        public VwSalesPipelineStageSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwSalesPipelineStageSingle object.
        /// </summary>
        public VwSalesPipelineStageSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwSalesPipelineStage> query) : 
                base(query)
        {
        }
    }
}
