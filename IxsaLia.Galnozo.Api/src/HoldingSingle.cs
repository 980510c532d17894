using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using OriginalNameAttribute=Microsoft.OData.Client.OriginalNameAttribute;

namespace IxsaLia.Galnozo.Api.Brasafen.Galnozo.Server.Entity
{
    /// <summary>
    /// Typed single-entity query for Holding; the attribute keeps the client name matched to the
    /// service's "HoldingSingle" type. Constructors only forward to DataServiceQuerySingle, so the
    /// path and composability rules are those of the base class.
    /// </summary>
    [OriginalNameAttribute("HoldingSingle")]
    public class HoldingSingle : Microsoft.OData.Client.DataServiceQuerySingle<Holding>
    {
        /// <summary>
        /// Initialize a new HoldingSingle object.
        /// </summary>
        public HoldingSingle(DataServiceContext context, string path)
            : base(context, path) { }

        /// <summary>
        /// Initialize a new HoldingSingle object.
        /// </summary>
        public HoldingSingle(DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) { }

        /// <summary>
        /// Initialize a new HoldingSingle object.
        /// </summary>
        public HoldingSingle(DataServiceQuerySingle<Holding> query)
            : base(query) { }

    }
}
