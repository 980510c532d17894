namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    using Microsoft.OData.Client;
    
    
    /// <summary>
    /// There are no comments for Brasafen.Galnozo.Server.Entity.Fees_Category in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("Fees_CategorySingle")]
    public partial class Fees_CategorySingle : Microsoft.OData.Client.DataServiceQuerySingle<Fees_Category> {
        
        /// <summary>
        /// Initialize a new Fees_CategorySingle object.
        /// </summary>
        public Fees_CategorySingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new Fees_CategorySingle object.
        /// </summary>
        public Fees_CategorySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new Fees_CategorySingle object.
        /// </summary>
        public Fees_CategorySingle(Microsoft.OData.Client.DataServiceQuerySingle<Fees_Category> query) : 
                base(query) {
        }
    }
}
