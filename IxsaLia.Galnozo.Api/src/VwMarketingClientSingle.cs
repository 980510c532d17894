namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwMarketingClientSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("vwMarketingClientSingle")]
    public partial class VwMarketingClientSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingClient>
    {
        /// <summary>
        /// Initialize a new VwMarketingClientSingle object.
        /// </summary>
        public VwMarketingClientSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwMarketingClientSingle object.
        /// </summary>
        public VwMarketingClientSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwMarketingClientSingle object.
        /// </summary>
        public VwMarketingClientSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingClient> query) : 
                base(query)
        {
        }
    }
}
