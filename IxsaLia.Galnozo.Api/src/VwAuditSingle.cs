/*
 * Typed OData query for a single VwAudit; all three constructors pass their arguments unchanged to
 * the base class.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// Ties this class to the service name vwAuditSingle.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwAuditSingle")]
    public class VwAuditSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwAudit> {
        public VwAuditSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// isComposable marks whether more path segments may follow.
        /// </summary>
        public VwAuditSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        public VwAuditSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwAudit> query) : 
                base(query) {
        }
    }
}
