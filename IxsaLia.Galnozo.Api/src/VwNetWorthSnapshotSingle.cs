namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwNetWorthSnapshotSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// None
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthSnapshotSingle")]
    public class VwNetWorthSnapshotSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshot>
    {
        /// <summary>
        /// Initialize a new VwNetWorthSnapshotSingle object.
        /// </summary>
        public VwNetWorthSnapshotSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwNetWorthSnapshotSingle object.
        /// </summary>
        public VwNetWorthSnapshotSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwNetWorthSnapshotSingle object.
        /// </summary>
        public VwNetWorthSnapshotSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwNetWorthSnapshot> query) : 
                base(query)
        {
        }
    }
}
