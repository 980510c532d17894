namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// Class representing a query which will return a single element. This is currently returned by &lt;see cref="DataServiceQuery{TElement}.FirstOrDefault"/&gt; or
    /// &lt;see cref="DataServiceQuery{TElement}.SingleOrDefault"/&gt; methods, and will be returned from FindByKey().
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("vwDocumentSingle")]
    public class VwDocumentSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDocument> {
        /// <summary>
        /// Initialize a new VwDocumentSingle query for a containing query with the specified path.
        /// </summary>
        /// <param name="context">DataServiceContext object to which this query belongs.</param>
        /// <param name="path">Path to the element (URI resource) for this query.</param>
        public VwDocumentSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new VwDocumentSingle query for a containing query with the specified path.
        /// </summary>
        /// <param name="context">DataServiceContext object to which this query belongs.</param>
        /// <param name="path">Path to the element (URI resource) for this query.</param>
        /// <param name="isComposable">Whether over-the-wire query expressions will be composable to this element.</param>
        public VwDocumentSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new VwDocumentSingle query with the specified inner query.
        /// </summary>
        /// <param name="query">Inner query to apply to entity element.</param>
        public VwDocumentSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.VwDocument> query)
            : base(query) {
        }
    }
}
