/*
 * Represents an OData query that targets one TotalFees_Category entity and adds no members of its
 * own; each constructor passes its arguments unchanged to DataServiceQuerySingle, which builds and
 * runs the request.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    // This class allows you to fetch a single TotalFees_Category from the 'Galnozo' EntityContainer
    [Microsoft.OData.Client.OriginalNameAttribute("TotalFees_CategorySingle")]
    public class TotalFees_CategorySingle : Microsoft.OData.Client.DataServiceQuerySingle<TotalFees_Category>
    {
        #region Constructors
        
        /// <summary>
        /// The path names the entity's resource, relative to the context's service root.
        /// </summary>
        public TotalFees_CategorySingle(Microsoft.OData.Client.DataServiceContext context, string path)
                : base(context, path)
        {
        }
        
        /// <summary>
        /// isComposable tells the base query whether more query segments may be composed onto this
        /// path.
        /// </summary>
        public TotalFees_CategorySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
                : base(context, path, isComposable)
        {
        }
        
        /// <summary>
        /// Builds a new typed query from an existing single-entity query of the same element type.
        /// </summary>
        public TotalFees_CategorySingle(Microsoft.OData.Client.DataServiceQuerySingle<TotalFees_Category> query)
                : base(query)
        {
        }
        #endregion
    }
}
