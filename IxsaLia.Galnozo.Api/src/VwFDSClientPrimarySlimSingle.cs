/*
 * Typed OData query for a single VwFDSClientPrimarySlim, the entity keyed by PracticeID; every
 * constructor forwards its arguments to the base.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// Maps the class to the service name vwFDSClientPrimarySlimSingle.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSClientPrimarySlimSingle")]
    public class VwFDSClientPrimarySlimSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwFDSClientPrimarySlim> {
        public VwFDSClientPrimarySlimSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        public VwFDSClientPrimarySlimSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Wraps an existing single-entity query of the same type.
        /// </summary>
        public VwFDSClientPrimarySlimSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwFDSClientPrimarySlim> query) : 
                base(query) {
        }
    }
}
