namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for DefaultNamespace.VwDataPushHistory in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwDataPushHistorySingle")]
    public class VwDataPushHistorySingle : Microsoft.OData.Client.DataServiceQuerySingle<VwDataPushHistory>
    {
        /// <summary>
        /// Initialize a new VwDataPushHistorySingle object.
        /// </summary>
        public VwDataPushHistorySingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initialize a new VwDataPushHistorySingle object.
        /// </summary>
        public VwDataPushHistorySingle(Microsoft.OData.Client.DataServiceContext context, string path, 
                bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initialize a new VwDataPushHistorySingle object.
        /// </summary>
        public VwDataPushHistorySingle(Microsoft.OData.Client.DataServiceQuerySingle<VwDataPushHistory> query) : 
                base(query)
        {
        }
    }
}
