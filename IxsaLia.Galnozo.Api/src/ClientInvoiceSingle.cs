namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    #region Entities
    /// <summary>
    /// Represents a single value from an OData entity set.
    /// </summary>
    /// <remarks>
    /// A NextLink property can only be found on the result of a query operation that returns a collection of entities whose type includes a non-null NextPageLinkAttribute attribute;
    /// On all other result objects, the NextLink property will always be null.
    /// IsComposable defaults to false on root binding elements (e.g. DataServiceContext.CreateQuery&lt;T&gt;) as well as a query extension methods (e.g. IQueryable.Expand)
    /// that will trigger a network request (e.g. AsEnumerable, Execute, ToList, First, FirstOrDefault, GetValue, ...); otherwise it defaults to true.
    /// </remarks>
    [Microsoft.OData.Client.OriginalNameAttribute("ClientInvoiceSingle")]
    public class ClientInvoiceSingle : Microsoft.OData.Client.DataServiceQuerySingle<ClientInvoice>
    {
        /// <summary>
        /// Initializes a new <see cref="ClientInvoiceSingle"/> instance.
        /// </summary>
        /// <param name="context">The <see cref="Microsoft.OData.Client.DataServiceContext"/> containing the collection of entities of this type.</param>
        /// <param name="path">The URI string of the entity set that corresponds to this type.</param>
        public ClientInvoiceSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initializes a new <see cref="ClientInvoiceSingle"/> instance.
        /// </summary>
        /// <param name="context">The <see cref="Microsoft.OData.Client.DataServiceContext"/> containing the collection of entities of this type.</param>
        /// <param name="path">The URI string of the entity set that corresponds to this type.</param>
        /// <param name="isComposable">Whether the resulting requests can be composed.</param>
        public ClientInvoiceSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initializes a new <see cref="ClientInvoiceSingle"/> instance.
        /// </summary>
        /// <param name="query">The query that produces the set of values to represent.</param>
        public ClientInvoiceSingle(Microsoft.OData.Client.DataServiceQuerySingle<ClientInvoice> query)
            : 
                base(query)
        {
        }
    }

    /// <summary>
    /// Represents a single value from an OData entity set.
    /// </summary>
    /// <remarks>
    /// A NextLink property can only be found on the result of a query operation that returns a collection of entities whose type includes a non-null NextPageLinkAttribute attribute;
    /// On all other result objects, the NextLink property will always be null.
    /// IsComposable defaults to false on root binding elements (e.g. DataServiceContext.CreateQuery&lt;T&gt;) as well as a query extension methods (e.g. IQueryable.Expand)
    /// that will trigger a network request (e.g. AsEnumerable, Execute, ToList, First, FirstOrDefault, GetValue, ...); otherwise it defaults to true.
    /// </remarks>
    [Microsoft.OData.Client.OriginalNameAttribute("vwClientRankingSingle")]
    public class VwClientRankingSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwClientRanking>
    {
        /// <summary>
        /// Initializes a new <see cref="VwClientRankingSingle"/> instance.
        /// </summary>
        /// <param name="context">The <see cref="Microsoft.OData.Client.DataServiceContext"/> containing the collection of entities of this type.</param>
        /// <param name="path">The URI string of the entity set that corresponds to this type.</param>
        public VwClientRankingSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initializes a new <see cref="VwClientRankingSingle"/> instance.
        /// </summary>
        /// <param name="context">The <see cref="Microsoft.OData.Client.DataServiceContext"/> containing the collection of entities of this type.</param>
        /// <param name="path">The URI string of the entity set that corresponds to this type.</param>
        /// <param name="isComposable">Whether the resulting requests can be composed.</param>
        public VwClientRankingSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initializes a new <see cref="VwClientRankingSingle"/> instance.
        /// </summary>
        /// <param name="query">The query that produces the set of values to represent.</param>
        public VwClientRankingSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwClientRanking> query)
            : 
                base(query)
        {
        }
    }
    #endregion
}
