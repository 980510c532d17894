namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwMarketingListSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("vwMarketingListSingle")]
    public partial class VwMarketingListSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingList>
    {
        /// <summary>
        /// Initialize a new VwMarketingListSingle object.
        /// </summary>
        public VwMarketingListSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwMarketingListSingle object.
        /// </summary>
        public VwMarketingListSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwMarketingListSingle object.
        /// </summary>
        public VwMarketingListSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwMarketingList> query) : 
                base(query)
        {
        }
    }
}
