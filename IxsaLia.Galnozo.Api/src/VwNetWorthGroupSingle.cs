namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for Entity in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwNetWorthGroupSingle")]
    public class VwNetWorthGroupSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwNetWorthGroup>
    {
        /// <summary>
        /// Initialize a new VwNetWorthGroupSingle object.
        /// </summary>
        public VwNetWorthGroupSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new VwNetWorthGroupSingle object.
        /// </summary>
        public VwNetWorthGroupSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new VwNetWorthGroupSingle object.
        /// </summary>
        public VwNetWorthGroupSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwNetWorthGroup> query) : 
                base(query)
        {
        }
    }
}
