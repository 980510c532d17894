/*
 * Typed OData query returning a single VwTeam; the constructors add no logic and forward
 * everything to the base.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {
    /// <summary>
    /// Maps this class to vwTeamSingle on the service.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("vwTeamSingle")]
    public class VwTeamSingle : Microsoft.OData.Client.DataServiceQuerySingle<VwTeam> {
        public VwTeamSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        public VwTeamSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Builds from an existing VwTeam single query.
        /// </summary>
        public VwTeamSingle(Microsoft.OData.Client.DataServiceQuerySingle<VwTeam> query) : 
                base(query) {
        }
    }
}
