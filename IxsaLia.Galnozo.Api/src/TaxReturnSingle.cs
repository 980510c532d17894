/*
 * Wraps an OData single-entity query for TaxReturn in its own typed class; each constructor hands
 * its arguments unchanged to DataServiceQuerySingle, which builds the request from the context and
 * path.
 */
namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity {

    /// <summary>
    ///  <see cref="global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturn" />
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("TaxReturnSingle")]
    public class TaxReturnSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturn> {
        public TaxReturnSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : 
                base(context, path) {
        }
        /// <summary>
        /// The isComposable flag goes straight to the base query, which uses it to decide whether
        /// further segments may be added.
        /// </summary>
        public TaxReturnSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Re-wraps an existing TaxReturn single-entity query as this class without changing it.
        /// </summary>
        public TaxReturnSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity.TaxReturn> query)
            : 
                base(query) {
        }
    }
}
