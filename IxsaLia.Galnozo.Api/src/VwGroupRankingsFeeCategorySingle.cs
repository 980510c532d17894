/*
 * Models an OData query for one VwGroupRankingsFeeCategory entity; it keeps no state or logic of
 * its own, so behaviour lives in DataServiceQuerySingle, to which each constructor forwards its
 * arguments.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    // This class allows you to fetch a single VwGroupRankingsFeeCategory from the 'Galnozo' EntityContainer
    [Microsoft.OData.Client.OriginalNameAttribute("vwGroupRankingsFeeCategorySingle")]
    public class VwGroupRankingsFeeCategorySingle : Microsoft.OData.Client.DataServiceQuerySingle<VwGroupRankingsFeeCategory>
    {
        #region Constructors
        
        /// <summary>
        /// The path is resolved against the context's service root to address the one entity.
        /// </summary>
        public VwGroupRankingsFeeCategorySingle(Microsoft.OData.Client.DataServiceContext context, string path)
                : base(context, path)
        {
        }
        
        /// <summary>
        /// Passing isComposable lets the base query know whether further segments can be composed
        /// onto it.
        /// </summary>
        public VwGroupRankingsFeeCategorySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
                : base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Creates this typed query from another single-entity query of the same element type.
        /// </summary>
        public VwGroupRankingsFeeCategorySingle(Microsoft.OData.Client.DataServiceQuerySingle<VwGroupRankingsFeeCategory> query)
                : base(query)
        {
        }
        #endregion
    }
}
