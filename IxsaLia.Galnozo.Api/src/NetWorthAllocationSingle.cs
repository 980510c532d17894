namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for NetWorthAllocationSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// None
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("NetWorthAllocationSingle")]
    public class NetWorthAllocationSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAllocation>
    {
        /// <summary>
        /// Initialize a new NetWorthAllocationSingle object.
        /// </summary>
        public NetWorthAllocationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new NetWorthAllocationSingle object.
        /// </summary>
        public NetWorthAllocationSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new NetWorthAllocationSingle object.
        /// </summary>
        public NetWorthAllocationSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAllocation> query) : 
                base(query)
        {
        }
    }
}
