namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    using Microsoft.OData.Client;
    
    
    /// <summary>
    /// There are no comments for Brasafen.Galnozo.Server.Entity.Commission_Category in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("Commission_CategorySingle")]
    public partial class Commission_CategorySingle : Microsoft.OData.Client.DataServiceQuerySingle<Commission_Category> {
        
        /// <summary>
        /// Initialize a new Commission_CategorySingle object.
        /// </summary>
        public Commission_CategorySingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new Commission_CategorySingle object.
        /// </summary>
        public Commission_CategorySingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new Commission_CategorySingle object.
        /// </summary>
        public Commission_CategorySingle(Microsoft.OData.Client.DataServiceQuerySingle<Commission_Category> query) : 
                base(query) {
        }
    }
}
