namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for Entity in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthDataSingle")]
    public class VwNetWorthDataSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwNetWorthData>
    {
        /// <summary>
        /// Initialize a new VwNetWorthDataSingle object.
        /// </summary>
        public VwNetWorthDataSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwNetWorthDataSingle object.
        /// </summary>
        public VwNetWorthDataSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwNetWorthDataSingle object.
        /// </summary>
        public VwNetWorthDataSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwNetWorthData> query) : 
                base(query)
        {
        }
    }
}
