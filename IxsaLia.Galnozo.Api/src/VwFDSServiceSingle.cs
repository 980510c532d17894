namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwFDSServiceSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSServiceSingle")]
    public class VwFDSServiceSingle : Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSService>
    {
        /// <summary>
        /// Initialize a new VwFDSServiceSingle object.
        /// </summary>
        public VwFDSServiceSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwFDSServiceSingle object.
        /// </summary>
        public VwFDSServiceSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwFDSServiceSingle object.
        /// </summary>
        public VwFDSServiceSingle(Microsoft.OData.Client.DataServiceQuerySingle<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSService> query)
            : 
                base(query)
        {
        }
    }
}
