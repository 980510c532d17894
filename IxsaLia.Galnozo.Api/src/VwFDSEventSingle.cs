namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwFDSEventSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSEventSingle")]
    public class VwFDSEventSingle : Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSEvent>
    {
        /// <summary>
        /// Initialize a new VwFDSEventSingle object.
        /// </summary>
        public VwFDSEventSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwFDSEventSingle object.
        /// </summary>
        public VwFDSEventSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwFDSEventSingle object.
        /// </summary>
        public VwFDSEventSingle(Microsoft.OData.Client.DataServiceQuerySingle<IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwFDSEvent> query)
            : 
                base(query)
        {
        }
    }
}
