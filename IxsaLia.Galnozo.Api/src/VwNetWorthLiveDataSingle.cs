namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for Entity in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthLiveDataSingle")]
    public class VwNetWorthLiveDataSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwNetWorthLiveData>
    {
        /// <summary>
        /// Initialize a new VwNetWorthLiveDataSingle object.
        /// </summary>
        public VwNetWorthLiveDataSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwNetWorthLiveDataSingle object.
        /// </summary>
        public VwNetWorthLiveDataSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwNetWorthLiveDataSingle object.
        /// </summary>
        public VwNetWorthLiveDataSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwNetWorthLiveData> query) : 
                base(query)
        {
        }
    }
}
