namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    using Microsoft.OData.Client;
    
    
    /// <summary>
    /// There are no comments for Brasafen.Galnozo.Server.Entity.Fees_Commission in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("Fees_CommissionSingle")]
    public partial class Fees_CommissionSingle : Microsoft.OData.Client.DataServiceQuerySingle<Fees_Commission> {
        
        /// <summary>
        /// Initialize a new Fees_CommissionSingle object.
        /// </summary>
        public Fees_CommissionSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new Fees_CommissionSingle object.
        /// </summary>
        public Fees_CommissionSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new Fees_CommissionSingle object.
        /// </summary>
        public Fees_CommissionSingle(Microsoft.OData.Client.DataServiceQuerySingle<Fees_Commission> query) : 
                base(query) {
        }
    }
}
