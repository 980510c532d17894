namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwFDSServicePackageSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSServicePackageSingle")]
    public class VwFDSServicePackageSingle : Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackage>
    {
        /// <summary>
        /// Initialize a new VwFDSServicePackageSingle object.
        /// </summary>
        public VwFDSServicePackageSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwFDSServicePackageSingle object.
        /// </summary>
        public VwFDSServicePackageSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwFDSServicePackageSingle object.
        /// </summary>
        public VwFDSServicePackageSingle(Microsoft.OData.Client.DataServiceQuerySingle<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSServicePackage> query)
            : 
                base(query)
        {
        }
    }
}
