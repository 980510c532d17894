/*
 * Typed OData query returning a single VwUserRolePractice; the three constructors only hand their
 * arguments to the base.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// Maps this class to the service name vwUserRolePracticeSingle.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwUserRolePracticeSingle")]
    public class VwUserRolePracticeSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwUserRolePractice> {
        public VwUserRolePracticeSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// isComposable marks whether the path can be extended.
        /// </summary>
        public VwUserRolePracticeSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        public VwUserRolePracticeSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwUserRolePractice> query) : 
                base(query) {
        }
    }
}
