/*
 * Typed OData query for one VwFDSDataSlim, the entity keyed by PracticeID; each constructor passes
 * its arguments to the base.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// Gives the service name vwFDSDataSlimSingle for this class.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwFDSDataSlimSingle")]
    public class VwFDSDataSlimSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwFDSDataSlim> {
        public VwFDSDataSlimSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// isComposable says whether more segments may follow the path.
        /// </summary>
        public VwFDSDataSlimSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        public VwFDSDataSlimSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwFDSDataSlim> query) : 
                base(query) {
        }
    }
}
