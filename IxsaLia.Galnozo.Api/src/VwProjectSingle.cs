/*
 * Wraps OData client queries that address one VwProject or one VwProjectStage entity, giving each
 * a typed single-result query class. Neither class adds behaviour: every constructor passes its
 * arguments unchanged to DataServiceQuerySingle.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for vwProjectSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwProjectSingle")]
    public class VwProjectSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwProject>
    {
        /// <summary>
        /// Addresses one entity through a path resolved against the given context.
        /// </summary>
        public VwProjectSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        
        /// <summary>
        /// isComposable tells the base class whether further query operators may be appended to
        /// this path.
        /// </summary>
        public VwProjectSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Re-types an existing single query over VwProject as this class.
        /// </summary>
        public VwProjectSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwProject> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for vwProjectStageSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwProjectStageSingle")]
    public class VwProjectStageSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwProjectStage>
    {
        /// <summary>
        /// Offers the same three constructor forms as VwProjectSingle, for VwProjectStage.
        /// </summary>
        public VwProjectStageSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        
        public VwProjectStageSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        
        public VwProjectStageSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwProjectStage> query) : 
                base(query)
        {
        }
    }
}
