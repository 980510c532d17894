namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// OriginalNameAttribute pins the service-side name "ContributionLimitSingle", so the client
    /// mapping survives a rename of this class. All three constructors forward straight to
    /// DataServiceQuerySingle without checks of their own, so one ContributionLimit is addressed by
    /// path in the given context, or rebuilt from an existing single-entity query.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("ContributionLimitSingle")]
    public class ContributionLimitSingle : Microsoft.OData.Client.DataServiceQuerySingle<ContributionLimit> {

        #region Constructors

        /// <summary>
        /// Initializes a new ContributionLimitSingle instance.
        /// </summary>
        /// <param name="context">Context that <paramref name="path"/> applies to.</param>
        /// <param name="path">Path for this query.</param>
        public ContributionLimitSingle(Microsoft.OData.Client.DataServiceContext context, string path)
                : base(context, path) {
        }

        /// <summary>
        /// Initializes a new ContributionLimitSingle instance.
        /// </summary>
        /// <param name="context">Context that <paramref name="path"/> applies to.</param>
        /// <param name="path">Path for this query.</param>
        /// <param name="isComposable">Whether this query is composable.</param>
        public ContributionLimitSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
                : base(context, path, isComposable) {
        }

        /// <summary>
        /// Initializes a new ContributionLimitSingle instance.
        /// </summary>
        /// <param name="query">Query to base this query on.</param>
        public ContributionLimitSingle(Microsoft.OData.Client.DataServiceQuerySingle<ContributionLimit> query)
                : base(query) {
        }

        #endregion
    }
}
