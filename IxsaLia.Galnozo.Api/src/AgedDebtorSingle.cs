namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// There are no comments for AgedDebtorSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("AgedDebtorSingle")]
    public class AgedDebtorSingle : Microsoft.OData.Client.DataServiceQuerySingle<AgedDebtor>
    {
        /// <summary>
        /// Initialize a new AgedDebtorSingle object.
        /// </summary>
        public AgedDebtorSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) { }
        
        /// <summary>
        /// Initialize a new AgedDebtorSingle object.
        /// </summary>
        public AgedDebtorSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Initialize a new AgedDebtorSingle object.
        /// </summary>
        public AgedDebtorSingle(Microsoft.OData.Client.DataServiceQuerySingle<AgedDebtor> query)
            : base(query) { }
    }
}
