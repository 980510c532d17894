namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    [Microsoft.OData.Client.OriginalNameAttribute("LiabilitySingle")]
    public partial class LiabilitySingle : Microsoft.OData.Client.DataServiceQuerySingle<Liability> {
        /// <summary>
        /// Initializes a new LiabilitySingle class.
        /// </summary>
        public LiabilitySingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initializes a new LiabilitySingle class.
        /// </summary>
        public LiabilitySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initializes a new LiabilitySingle class.
        /// </summary>
        public LiabilitySingle(Microsoft.OData.Client.DataServiceQuerySingle<Liability> query) : 
                base(query) {
        }
    }
}
