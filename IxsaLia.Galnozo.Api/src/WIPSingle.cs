/*
 * Gives WIP the same typed single-entity OData query, with no members beyond three constructors
 * that forward straight to DataServiceQuerySingle.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {

    /// <summary>
    ///  <see cref="global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIP" />
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("WIPSingle")]
    public class WIPSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIP> {
        /// <summary>
        /// The path names the one WIP resource, relative to the service the context points to.
        /// </summary>
        public WIPSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path) {
        }
        public WIPSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Turns an existing WIP single-entity query into this typed class by passing it to the
        /// base.
        /// </summary>
        public WIPSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.WIP> query)
            : 
                base(query) {
        }
    }
}
