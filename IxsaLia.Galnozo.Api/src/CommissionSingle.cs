namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// OriginalNameAttribute keeps the service-side name "CommissionSingle", so renaming this C#
    /// class does not change what the client maps it to. Constructors only forward to
    /// DataServiceQuerySingle, which addresses a single Commission by path within the given
    /// context; any validation of context or path happens there.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("CommissionSingle")]
    public class CommissionSingle : Microsoft.OData.Client.DataServiceQuerySingle<Commission> {

        #region Constructors

        /// <summary>
        /// Initializes a new CommissionSingle instance.
        /// </summary>
        /// <param name="context">Context that <paramref name="path"/> applies to.</param>
        /// <param name="path">Path for this query.</param>
        public CommissionSingle(Microsoft.OData.Client.DataServiceContext context, string path)
                : base(context, path) {
        }

        /// <summary>
        /// Initializes a new CommissionSingle instance.
        /// </summary>
        /// <param name="context">Context that <paramref name="path"/> applies to.</param>
        /// <param name="path">Path for this query.</param>
        /// <param name="isComposable">Whether this query is composable.</param>
        public CommissionSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
                : base(context, path, isComposable) {
        }

        /// <summary>
        /// Initializes a new CommissionSingle instance.
        /// </summary>
        /// <param name="query">Query to base this query on.</param>
        public CommissionSingle(Microsoft.OData.Client.DataServiceQuerySingle<Commission> query)
                : base(query) {
        }

        #endregion
    }
}
