namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwFDSServicePackageServiceSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSServicePackageServiceSingle")]
    public class VwFDSServicePackageServiceSingle : Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageService>
    {
        /// <summary>
        /// Initialize a new VwFDSServicePackageServiceSingle object.
        /// </summary>
        public VwFDSServicePackageServiceSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwFDSServicePackageServiceSingle object.
        /// </summary>
        public VwFDSServicePackageServiceSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwFDSServicePackageServiceSingle object.
        /// </summary>
        public VwFDSServicePackageServiceSingle(Microsoft.OData.Client.DataServiceQuerySingle<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackageService> query)
            : 
                base(query)
        {
        }
    }
}
