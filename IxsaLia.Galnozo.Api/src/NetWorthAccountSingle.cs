namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for NetWorthAccountSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// None
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("NetWorthAccountSingle")]
    public class NetWorthAccountSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAccount>
    {
        /// <summary>
        /// Initialize a new NetWorthAccountSingle object.
        /// </summary>
        public NetWorthAccountSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new NetWorthAccountSingle object.
        /// </summary>
        public NetWorthAccountSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new NetWorthAccountSingle object.
        /// </summary>
        public NetWorthAccountSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.NetWorthAccount> query) : 
                base(query)
        {
        }
    }
}
