namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// The service-side name "ContactDetailSingle" is fixed by OriginalNameAttribute, so a rename
    /// of this class leaves the mapping alone. This type adds no members; every constructor
    /// forwards unchanged to DataServiceQuerySingle, which resolves one ContactDetail from the path
    /// against the supplied context.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("ContactDetailSingle")]
    public class ContactDetailSingle : Microsoft.OData.Client.DataServiceQuerySingle<ContactDetail> {

        #region Constructors

        /// <summary>
        /// Initializes a new ContactDetailSingle instance.
        /// </summary>
        /// <param name="context">Context that <paramref name="path"/> applies to.</param>
        /// <param name="path">Path for this query.</param>
        public ContactDetailSingle(Microsoft.OData.Client.DataServiceContext context, string path)
                : base(context, path) {
        }

        /// <summary>
        /// Initializes a new ContactDetailSingle instance.
        /// </summary>
        /// <param name="context">Context that <paramref name="path"/> applies to.</param>
        /// <param name="path">Path for this query.</param>
        /// <param name="isComposable">Whether this query is composable.</param>
        public ContactDetailSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
                : base(context, path, isComposable) {
        }

        /// <summary>
        /// Initializes a new ContactDetailSingle instance.
        /// </summary>
        /// <param name="query">Query to base this query on.</param>
        public ContactDetailSingle(Microsoft.OData.Client.DataServiceQuerySingle<ContactDetail> query)
                : base(query) {
        }

        #endregion
    }
}
